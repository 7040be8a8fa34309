/*
 * Textures this object's renderer from DaSkins by the selected puppy number, and reassigns the
 * texture every frame.
 */
using UnityEngine;

public class PlayerTexture : MonoBehaviour 
{
	public Texture [] DaSkins;
	public Renderer rend;

	// Use this for initialization
	void Start() 
	{
		if (GlobalX.SRPuppyselectedWW.Equals (null))
			GlobalX.SRPuppyselectedWW = 0;
		else {
		}

		rend = GetComponent<Renderer>();
		rend.enabled = true;
	}

	// Update is called once per frame
	void Update () 
	{

		// Indices 0 and 2 are swapped. Selection 2 uses DaSkins[0], while selection 5 uses
		// DaSkins[5].
		if (GlobalX.SRPuppyselectedWW.Equals (0)) 
		{
			rend.material.mainTexture = DaSkins[2];
		} 
		else if (GlobalX.SRPuppyselectedWW.Equals (2)) 
		{
			rend.material.mainTexture = DaSkins[0];
		}
		else
		{
			rend.material.mainTexture = DaSkins[GlobalX.SRPuppyselectedWW];
		}
	}
}
