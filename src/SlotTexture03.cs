/*
 * Sets up a third character slot once, the same way as the second slot. The area and the selected
 * puppy choose between DaSkins[0] and DaSkins[1] and a name written to GlobalX.Slot3Name.
 */
using UnityEngine;

public class SlotTexture03 : MonoBehaviour 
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
		// Runs the selection only on the first Update; SkinApplied then stays true for the life of
		// this component.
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
		// Selection 1 swaps in DaSkins[1] and Goldie, and anything else shows DaSkins[0] and Max.
		if (GlobalX.SRPuppyselectedWW.Equals (1)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot3Name = "Goldie";
		}  
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot3Name = "Max";
		}
	}


	/// <summary>
	/// Makes the same choice as Water Woods: Sunny Sands also checks for selection 1 and uses the
	/// same names.
	/// </summary>
	private void SunnySandsSikns()
	{
		if (GlobalX.SRPuppyselectedWW.Equals (1)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot3Name = "Goldie";
		} 
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot3Name = "Max";
		}
	}

	private void ByteCitySkins()
	{
		// From Byte City on, the trigger numbers differ per area: 7 here, 12 for Rainbow Hills and
		// 18 for Mt. Scooter.
		if (GlobalX.SRPuppyselectedWW.Equals (7)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot3Name = "Dot";
		} 
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot3Name = "Valve";
		}
	}

	private void RainbowHillsSkins()
	{
		if (GlobalX.SRPuppyselectedWW.Equals (12)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot3Name = "Violet";
		} 
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot3Name = "Hue";
		}
	}

	private void MtScooterSkins()
	{
		if (GlobalX.SRPuppyselectedWW.Equals (18)) 
		{
			rend.material.mainTexture = DaSkins[1];
			GlobalX.Slot3Name = "Wun";
		} 
		else 
		{
			rend.material.mainTexture = DaSkins[0];
			GlobalX.Slot3Name = "Shadow";
		}
	}

}
