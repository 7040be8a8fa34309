/*
 * Refreshes the store's music panel every frame rather than waiting for a flag. Once
 * GlobalX.AllMusicUnlocked is true, it shows MusicName and the coin and star costs. It enables
 * each buy button only if the matching balance covers the cost. While the flag is false, the panel
 * keeps whatever it last showed.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicShower : MonoBehaviour {

	public Text PName;
    public Button MusicBuyButtonCoin;
    public Button MusicBuyButtonStar;
    public Text CoinCostText;
    public Text StarCostText;

    // Use this for initialization
    void Start () {
		PName = PName.GetComponent<Text> ();

		CoinCostText = CoinCostText.GetComponent<Text> ();
        StarCostText = StarCostText.GetComponent<Text> ();

        MusicBuyButtonCoin = MusicBuyButtonCoin.GetComponent<Button>();
        MusicBuyButtonStar = MusicBuyButtonStar.GetComponent<Button>();

		// Clears any pending music-card request when the panel starts.
		GlobalX.StoreUpdateCardMusic = false;
    }
	
	// Update is called once per frame
	void Update () {
                MusicUpdate ();
	}

	void MusicUpdate(){
		if (GlobalX.AllMusicUnlocked.Equals (false)) {
		} else {

            PName.text = GlobalX.MusicName;
        
            // A cost equal to the balance enables the button: 100 coins held against a cost of 100
            // is buyable.
            if (GlobalX.LockedMusicCoin <= GlobalX.MyStarCoins) {

                MusicBuyButtonCoin.interactable = true;
			} else {
                MusicBuyButtonCoin.interactable = false;
			}

            if (GlobalX.LockedMusicStar <= GlobalX.MyGoldStars) {
                MusicBuyButtonStar.interactable = true;
			} else {
                MusicBuyButtonStar.interactable = false;
			}

            CoinCostText.text = GlobalX.LockedMusicCoin.ToString ();
            StarCostText.text = GlobalX.LockedMusicStar.ToString ();
		}
	}
}
