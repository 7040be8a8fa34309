/*
 * Shows the current track's title in a UI Text label. It rereads GlobalX.MusicPlayNumber every
 * frame, so the label follows track changes made elsewhere. Indices 0 to 12 map to the same titles
 * as PuppyInfo's music lookup.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicList : MonoBehaviour {

	public Text TxtNameTag;

	// Use this for initialization
	void Start () {
		// Replaces the assigned reference with the Text component on that same GameObject before
		// Update writes to it.
		TxtNameTag = TxtNameTag.GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		//Music Name
		if(GlobalX.MusicPlayNumber.Equals(0))
			TxtNameTag.text = "Sun Will Shine";
		if(GlobalX.MusicPlayNumber.Equals(1))
			TxtNameTag.text = "Bunnies Are Playing";
		if(GlobalX.MusicPlayNumber.Equals(2))
			TxtNameTag.text = "Bunnies Are Sleeping";
		if(GlobalX.MusicPlayNumber.Equals(3))
			TxtNameTag.text = "Bunny Is So Funny";
		if(GlobalX.MusicPlayNumber.Equals(4))
			TxtNameTag.text = "Sunny Islands";
		if(GlobalX.MusicPlayNumber.Equals(5))
			TxtNameTag.text = "Joy Of Happiness";
		if(GlobalX.MusicPlayNumber.Equals(6))
			TxtNameTag.text = "Sunshine Valley";
		if(GlobalX.MusicPlayNumber.Equals(7))
			TxtNameTag.text = "Little Pippa";
		if(GlobalX.MusicPlayNumber.Equals(8))
			TxtNameTag.text = "Day Trip";
		if(GlobalX.MusicPlayNumber.Equals(9))
			TxtNameTag.text = "Happy Credits";
		if(GlobalX.MusicPlayNumber.Equals(10))
			TxtNameTag.text = "Happy Rainbow Islands";
		if(GlobalX.MusicPlayNumber.Equals(11))
			TxtNameTag.text = "Lazy Bunnies";
		// Values outside 0 to 12 match no check, so the label keeps whatever text it last had.
		if(GlobalX.MusicPlayNumber.Equals(12))
			TxtNameTag.text = "Little Rosie";

	}
}
