/*
 * Shows the selected puppy's card sprite in a UI Image, picking it from CardFace again every
 * frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PuppyCardShower : MonoBehaviour
{
	public Sprite[] CardFace;
	public Image CardImg;
	string NameMe;

	void Start()
	{
		CardImg = CardImg.GetComponent <Image> ();
	}

	void Update ()
	{
		ShowPropperPuppy ();			
	}

	void ShowPropperPuppy ()
	{
		// Selections 0 and 2 swap sprites, and any other number indexes CardFace directly, so
		// CardFace needs an entry for the highest selection.
		if (GlobalX.SRPuppyselectedWW.Equals (0)) 
		{
			CardImg.GetComponent<Image> ().sprite = CardFace [2];
		} 
		else if (GlobalX.SRPuppyselectedWW.Equals (2)) 
		{
			CardImg.GetComponent<Image> ().sprite = CardFace [0];
		}
		else
		{
			CardImg.GetComponent<Image> ().sprite = CardFace [GlobalX.SRPuppyselectedWW];
		}
	}
}
