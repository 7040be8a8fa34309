/*
 * Chooses the skin and name for a second character slot once, from the play area and the selected
 * puppy. On the first Update, the area number picks a per-area method. That method sets DaSkins[1]
 * and an alternate name when the selection equals the area's trigger number, otherwise DaSkins[0]
 * and a default name, and writes the name to GlobalX.Slot2Name.
 */
using UnityEngine;

public class SlotTexture02 : MonoBehaviour 
{
	public Texture [] DaSkins;
	public Renderer rend;
	private bool SkinApplied;

	// Use this for initialization
	void Start() 
	{
		rend = GetComponent<Renderer>();
		rend.enabled = true;
		SkinApplied = false;
	}

	// Update is called once per frame
	void Update () 
	{
		// A latch set after the first pass, so later changes to PlayArea or the selection do not
		// reskin this slot.
		if (SkinApplied.Equals (false)) 
		{
			//so we can change
			if (GlobalX.PlayArea.Equals (0)) {
				WaterWoodsSkins ();
			} else if (GlobalX.PlayArea.Equals (1)) {
				SunnySandsSikns ();
			} 
			else if (GlobalX.PlayArea.Equals (2)) 
			{
				ByteCitySkins ();
			} 
			else if (GlobalX.PlayArea.Equals (3)) 
			{
				RainbowHillsSkins ();
			}
			else if (GlobalX.PlayArea.Equals (4)) 
			{
				MtScooterSkins ();
			} 
			else {
				// Unknown area numbers fall back to the Water Woods choice.
				WaterWoodsSkins ();
			}
		
			SkinApplied = true;
		} 
		else 
		{
			// we already set our variables do nothing
		}
	}

	private void WaterWoodsSkins()
	{
		// DaSkins must hold at least two textures. Selection 0 gives DaSkins[1] and the name
		// Digger, and any other selection gives DaSkins[0] and DioJi.
		if (GlobalX.SRPuppyselectedWW.Equals (0)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot2Name = "Digger";
		}  
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot2Name = "DioJi";
		}
	}


	private void SunnySandsSikns()
	{
		if (GlobalX.SRPuppyselectedWW.Equals (0)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot2Name = "Dot";
		} 
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot2Name = "DioJi";
		}
	}

	private void ByteCitySkins()
	{
		// Trigger numbers differ per area: 5 here, 10 for Rainbow Hills and 16 for Mt. Scooter.
		if (GlobalX.SRPuppyselectedWW.Equals (5)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot2Name = "Sander";
		} 
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot2Name = "Rivet";
		}
	}

	private void RainbowHillsSkins()
	{
		if (GlobalX.SRPuppyselectedWW.Equals (10)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot2Name = "Spectrum";
		} 
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot2Name = "Prism";
		}
	}

	private void MtScooterSkins()
	{
		if (GlobalX.SRPuppyselectedWW.Equals (16)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot2Name = "Cliff";
		} 
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot2Name = "Midnight";
		}
	}

}
