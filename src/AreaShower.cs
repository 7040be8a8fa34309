/*
 * Shows the store card for one area. Setting GlobalX.StoreUpdateCardArea turns into a one-off
 * GlobalX.GetAreaInfo request. When GlobalX.AreaInfoUpdated is set, AreaUpdate copies the area's
 * sprite, name and coin and star costs into the UI. It also enables each buy button only if the
 * player's balance covers that cost.
 */
using UnityEngine;
using UnityEngine.UI;

public class AreaShower : MonoBehaviour {
	public Sprite[] CardFace;
	public Image CardImg;

	public Text PName;
    public Button AreaBuyButtonCoin;
    public Button AreaBuyButtonStar;
    public Text CoinCostText;
    public Text StarCostText;
  
    // Use this for initialization
    void Start () {
		CardImg = CardImg.GetComponent<Image> ();
		PName = PName.GetComponent<Text> ();

		CoinCostText = CoinCostText.GetComponent<Text> ();
        StarCostText = StarCostText.GetComponent<Text> ();

        AreaBuyButtonCoin = AreaBuyButtonCoin.GetComponent<Button>();
        AreaBuyButtonStar = AreaBuyButtonStar.GetComponent<Button>();

		// Drops any request raised before this card started, so no fetch fires on the first frame.
		GlobalX.StoreUpdateCardArea = false;
  }
	
	// Update is called once per frame
	void Update () {
		// A card request raises GetAreaInfo once. The card is redrawn once AreaInfoUpdated is set.
		if (GlobalX.StoreUpdateCardArea.Equals (true)) {
			GlobalX.GetAreaInfo = true;
			GlobalX.StoreUpdateCardArea = false;
		} else {
		}
		if (GlobalX.AreaInfoUpdated.Equals (true)) {
			AreaUpdate();
		} else {
		}
	}

  void AreaUpdate(){
     if (GlobalX.AllAreasUnlocked.Equals (true)) {
            if (GlobalX.AreaNumber.Equals (-1)) {
            } else {
                // An AreaNumber of -1 keeps the current sprite. Any other value is used as an
                // index into CardFace.
                CardImg.GetComponent<Image> ().sprite = CardFace [GlobalX.AreaNumber];
            }
            PName.text = GlobalX.AreaName;
        
            CoinCostText.text = GlobalX.LockedAreaCoin.ToString ();
            StarCostText.text = GlobalX.LockedAreaStar.ToString ();
        
            // A cost equal to the balance still enables the button: a cost of 50 with 50 coins
            // held is buyable.
            if (GlobalX.LockedAreaCoin <= GlobalX.MyStarCoins) {
                AreaBuyButtonCoin.interactable = true;
            } else {
                AreaBuyButtonCoin.interactable = false;
            }
            
            if (GlobalX.LockedAreaStar <= GlobalX.MyGoldStars) {
                AreaBuyButtonStar.interactable = true;
            } else {
                AreaBuyButtonStar.interactable = false;
            }
		} else {
		}
		// This is cleared even when AllAreasUnlocked is false, so each AreaInfoUpdated signal
		// causes at most one redraw.
		GlobalX.AreaInfoUpdated = false;
	}

}
