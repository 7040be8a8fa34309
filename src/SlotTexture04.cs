/*
 * Shows one of two textures on this object's renderer and writes a matching name to
 * GlobalX.Slot4Name. On the first frame, Update picks a per-area method from GlobalX.PlayArea.
 * That method compares GlobalX.SRPuppyselectedWW with one value: on a match it uses DaSkins[1],
 * otherwise DaSkins[0].
 */
using UnityEngine;
 
public class SlotTexture04 : MonoBehaviour
{
	public Texture[] DaSkins;
	public Renderer rend;
	/// <summary>
	/// Set after the first choice, so the skin is applied once; later changes to GlobalX values are
	/// not picked up.
	/// </summary>
	private bool SkinApplied;
	
	// Use this for initialization
	void Start ()
	{
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		SkinApplied = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// PlayArea values outside 0 to 4 fall back to the WaterWoods choice.
		if (SkinApplied == false) {

			//Reguler Stages
			if(GlobalX.PlayArea == 0){
				WaterWoodsSkins();
			}else if(GlobalX.PlayArea == 1){
				SunnySandsSikns();
			}else if(GlobalX.PlayArea == 2){
				ByteCitySkins();
			}else if(GlobalX.PlayArea == 3){
				RainbowHillsSkins();
			}else if(GlobalX.PlayArea == 4){
				MtScooterSkins();
			}else{
				//Secret Stages
				WaterWoodsSkins();
			}

			SkinApplied = true;
		} else {
		}
	}
	
	//Slot4 Textures for Regular Stages
	void WaterWoodsSkins()
	{
		if (GlobalX.SRPuppyselectedWW == 4) {
			// DaSkins needs at least two entries, with index 0 as the default skin.
			rend.material.mainTexture = DaSkins [1];
			GlobalX.Slot4Name = "Goldie";
		} else {
			rend.material.mainTexture = DaSkins [0];
			GlobalX.Slot4Name = "Blur";
		}
	}
	
	void SunnySandsSikns()
	{
		if (GlobalX.SRPuppyselectedWW == 4) {
			rend.material.mainTexture = DaSkins [1];
			GlobalX.Slot4Name = "Goldie";
		} else {
			rend.material.mainTexture = DaSkins [0];
			GlobalX.Slot4Name = "Blur";
		}
	}
	
	void ByteCitySkins()
	{
		// Example: with PlayArea 2 and SRPuppyselectedWW 9, DaSkins[1] is shown and the name is
		// Dot; any other value gives DaSkins[0] and Bolt.
		if (GlobalX.SRPuppyselectedWW == 9) {
			rend.material.mainTexture = DaSkins [1];
			GlobalX.Slot4Name = "Dot";
		} else {
			rend.material.mainTexture = DaSkins [0];
			GlobalX.Slot4Name = "Bolt";
		}
	}
	
	void RainbowHillsSkins()
	{
		if (GlobalX.SRPuppyselectedWW == 11) {
			rend.material.mainTexture = DaSkins [1];
			GlobalX.Slot4Name = "Blur";
		} else {
			rend.material.mainTexture = DaSkins [0];
			GlobalX.Slot4Name = "Laser";
		}
	}
	
	void MtScooterSkins()
	{
		if (GlobalX.SRPuppyselectedWW == 15) {
			rend.material.mainTexture = DaSkins [1];
			GlobalX.Slot4Name = "Blur";
		} else {
			rend.material.mainTexture = DaSkins [0];
			GlobalX.Slot4Name = "Cloud";
		}
	}
}
