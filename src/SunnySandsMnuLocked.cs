/*
 * Sets an area card's image once, on its first frame: CardFace[0] while GlobalX.AreaUnlocked02 is
 * false, otherwise CardFace[1].
 */
using UnityEngine;
using UnityEngine.UI;

public class SunnySandsMnuLocked : MonoBehaviour {
	public Sprite[] CardFace;
	public Image CardImg;
	private bool Applied;

	void Start () {
		Applied = false;
		CardImg = CardImg.GetComponent<Image> ();
    }

	// Update is called once per frame
	void Update () {
		if (Applied.Equals (false)) {
			UpdateCard();
		}
	}

	void UpdateCard(){
		if (GlobalX.AreaUnlocked02.Equals (false)) {
			CardImg.GetComponent<Image> ().sprite = CardFace [0];
		} else {
			CardImg.GetComponent<Image> ().sprite = CardFace [1];
		}
		Applied = true;
	}
}
