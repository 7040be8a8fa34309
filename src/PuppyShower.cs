/*
 * Shows a puppy card every frame. Update picks the puppy: the locked one on display while
 * GlobalX.IsInStore is true, otherwise the selected one. It writes that choice to
 * GlobalX.PuppyInfoNumber. PuppyUpdate then draws the sprite, name and costs, and enables each buy
 * button whose price the player's coins or stars meet.
 */
using UnityEngine;
using UnityEngine.UI;

public class PuppyShower : MonoBehaviour {

	public Sprite[] CardFace;
	public Image CardImg;

	public Text PName;
    public Button PuppiesBuyButtonCoin;
	public Button PuppiesBuyButtonStar;
   	public Text CoinCostText;
    public Text StarCostText;
  
    // Use this for initialization
    void Start () {
		CardImg = CardImg.GetComponent<Image> ();
		PName = PName.GetComponent<Text> ();

		CoinCostText = CoinCostText.GetComponent<Text> ();
        StarCostText = StarCostText.GetComponent<Text> ();

		PuppiesBuyButtonCoin = PuppiesBuyButtonCoin.GetComponent<Button>();
		PuppiesBuyButtonStar = PuppiesBuyButtonStar.GetComponent<Button>();

		GlobalX.StoreUpdateCardPuppy = false;
    }
	
	// Update is called once per frame
	void Update () {
        if (GlobalX.IsInStore.Equals (true)) {
            GlobalX.PuppyInfoNumber = GlobalX.ShowLockedPuppy;
        } else {
            GlobalX.PuppyInfoNumber = GlobalX.SRPuppyselectedWW;
        }
		PuppyUpdate ();
			
	}

	void PuppyUpdate(){
			// Puppies 0 and 2 swap images, taking CardFace[2] and CardFace[0]. Any other number
			// indexes CardFace directly, so 1 gives CardFace[1].
			if (GlobalX.PuppyInfoNumber.Equals(0)) {
                CardImg.GetComponent<Image> ().sprite = CardFace [2];
		} else if (GlobalX.PuppyInfoNumber.Equals(2)) {
				CardImg.GetComponent<Image> ().sprite = CardFace [0];
		}
		else if (GlobalX.PuppyInfoNumber.Equals(null)){
			CardImg.GetComponent<Image> ().sprite = CardFace [2];
		}

		else{
			CardImg.GetComponent<Image>().sprite = CardFace [GlobalX.PuppyInfoNumber];
        }
        PName.text = GlobalX.PuppyName;
		CoinCostText.text = GlobalX.ShowLockedPuppyCoin.ToString ();
		StarCostText.text = GlobalX.ShowLockedPuppyStar.ToString ();

		if (GlobalX.ShowLockedPuppyCoin <= GlobalX.MyStarCoins) {
            PuppiesBuyButtonCoin.interactable = true;
		} else {
            PuppiesBuyButtonCoin.interactable = false;
		}

		if (GlobalX.ShowLockedPuppyStar <= GlobalX.MyGoldStars) {
            PuppiesBuyButtonStar.interactable = true;
		} else {
            PuppiesBuyButtonStar.interactable = false;
		}

		GlobalX.PuppyInfoUpdated = false;
	}
}
