/*
 * Runs the in-game store screen, where the player browses puppies, music tracks and areas, unlocks
 * them with star coins or gold stars, and leaves through a scene load. Button handlers only set
 * dirty flags and request flags, and Update consumes them each frame: PanelControl redraws the
 * visible panel, UpdateCoinsStars refreshes balances and re-checks a category after a purchase,
 * and the stepping blocks walk each category's index until it lands on a locked item. The three
 * Checker methods decide whether a category still has anything to sell, which both gates the
 * stepping and chooses between a category panel and the Finished panel. All purchase and unlock
 * state lives in the static GlobalX, shared with other scenes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

public class StoreMenuController : MonoBehaviour {

	/// <summary>
	/// Selected panel: 0 intro, 1 puppies, 2 music, 3 areas, 4 coins; PanelControl treats any other
	/// value as intro and resets it to 0.
	/// </summary>
	long ShowPanel;
	/// <summary>
	/// Dirty flag: PanelControl runs on the next Update only while this is true, and clears it at
	/// the end.
	/// </summary>
	bool PanelChanged;
	/// <summary>
	/// Dirty flag for the balance labels and post-purchase checks, consumed and cleared by
	/// UpdateCoinsStars.
	/// </summary>
	bool SomethingSpent;
	/// <summary>
	/// Step requests for the puppy carousel. They stay set across frames until the Next/Prev check
	/// finds a locked puppy, so one press can skip several already-owned items.
	/// </summary>
	bool nextPuppy;
	bool prevPuppy;
	bool nextMusic;
	bool prevMusic;
	long WasArea;
	bool nextArea;
	bool prevArea;
	/// <summary>
	/// Set only by the Checker methods; true while at least one item from 02 upward is still
	/// locked, and used both to allow stepping and to pick the category panel over the Finished
	/// panel.
	/// </summary>
	bool CanBuyPuppy;
	bool CanBuyArea;
	bool CanBuyMusic;

	public Text MyGoldStars;
	public Text MyStarCoins;
	public Text FinishedText;
	public Text IsSaving;

	public Canvas Intro;
	public Canvas Puppies;
	public Canvas Music;
	public Canvas Areas;
	public Canvas Coins;
	public Canvas Finished;

	/// <summary>
	/// Buttons for the three categories; PanelControl makes the one for the open panel
	/// non-interactable and re-enables the others on every redraw.
	/// </summary>
	public Button MMCoinButton;
	public Button AMMPuppiesButton;
	public Button AMMMusicButton;
	public Button AMMAreasButton;

	public Canvas Loading;
	public Canvas MMenu;
	public Canvas MyStarsCoins;

	public Slider SoundMusic;

	void Start () {
		// Each field is reassigned to the matching component on its own GameObject, so later reads
		// use that component.
		SoundMusic = SoundMusic.GetComponent<Slider> ();
		// The stored volume is written before the listener is added, so this first assignment does
		// not call ListenerMethodMusic and does not raise MusicVolChanged.
		SoundMusic.value = GlobalX.MusicVolume;
		SoundMusic.onValueChanged.AddListener(delegate{ListenerMethodMusic(SoundMusic.value);});
		GlobalX.IsInStore = true;
		// Forcing the first puppy unlocked means index 0 is never a stopping point for puppy
		// stepping, and PuppyChecker only needs to look at puppies 02 to 15.
		GlobalX.PuppyUnlocked01 = true;
		Loading = Loading.GetComponent<Canvas> ();
		MMenu = MMenu.GetComponent<Canvas> ();
		MyStarsCoins = MyStarsCoins.GetComponent<Canvas> ();
		MyGoldStars = MyGoldStars.GetComponent<Text> ();
		MyStarCoins = MyStarCoins.GetComponent<Text> ();
		FinishedText = FinishedText.GetComponent<Text> ();
		Finished = Finished.GetComponent<Canvas> ();
		Intro = Intro.GetComponent<Canvas> ();
		Puppies = Puppies.GetComponent<Canvas> ();
		Music = Music.GetComponent<Canvas> ();
		Areas = Areas.GetComponent<Canvas> ();
		Coins = Coins.GetComponent<Canvas> ();
		IsSaving = IsSaving.GetComponent<Text> ();
		MMCoinButton = MMCoinButton.GetComponent<Button> ();
		AMMPuppiesButton = AMMPuppiesButton.GetComponent<Button> ();
		AMMMusicButton = AMMMusicButton.GetComponent<Button> ();
		AMMAreasButton = AMMAreasButton.GetComponent<Button> ();
		// The loading overlay stays hidden until ExitButton shows it just before a scene load.
		Loading.GetComponent<Canvas> ().enabled = false;	

		// Each category gets a pending "next" request and a fresh CanBuy value, so the first
		// Update steps every carousel forward from its saved index to a locked item.
		nextPuppy = true;
		PuppyChecker ();

		nextArea = true;
		AreaChecker ();

		nextMusic = true;
		MusicChecker ();

		// Raising these three flags makes the first Update draw the panel, fill the balance labels
		// and have the music be refreshed wherever GlobalX.MusicChanged is read.
		PanelChanged = true;
		SomethingSpent = true;
		GlobalX.MusicChanged = true;
	}
	
	void Update () {
		// Android's back button is the "escape" key on the keyboard
		if (Input.GetKeyDown (KeyCode.Escape)) {
			// ExitButton starts a scene load, so the rest of this frame's work is the last this
			// controller does.
			ExitButton ();
		} else {
		}
		// Panel rebuilds happen before the stepping below, so a purchase made this frame redraws
		// with the previous CanBuy state. The Checker methods raise PanelChanged again if a
		// category becomes complete.
		if (PanelChanged.Equals(true)) {
			PanelControl ();
		} else {
		}
		if (GlobalX.IsSaving.Equals(true)) {
			// The label reflects GlobalX.IsSaving on every frame, and UpdateCoinsStars sets that
			// flag after each balance refresh.
			IsSaving.text = "Saving...";
			} else {
			IsSaving.text = string.Empty;
		}
		if (SomethingSpent.Equals(true)) {
			// Running this before the stepping lets a purchase restart stepping in the same frame,
			// because UpdateCoinsStars sets the next flag and re-runs the Checker.
			UpdateCoinsStars ();
		} else {
		}
		// Stepping is gated on CanBuyMusic; with nothing left to buy, no index would ever stop the
		// walk and it would cycle through the ring every frame.
		if (CanBuyMusic.Equals(true)) {
			if (nextMusic.Equals (true)) {
				// Music indices form a ring 0 to 12 matching MusicUnlocked01 to 13; for example,
				// next from 12 goes to 0 and prev from 0 goes to 12.
				if (GlobalX.MusicNumber.Equals (12)) {
					GlobalX.MusicNumber = 0;
				} else {
					GlobalX.MusicNumber += 1;
				}
				// Moves exactly one slot per frame; MusicNextMusic clears nextMusic only when the
				// new slot is locked, otherwise the next frame steps again.
				MusicNextMusic ();
			} else {
			}
			if (prevMusic.Equals (true)) {
				if (GlobalX.MusicNumber.Equals (0)) {
					GlobalX.MusicNumber = 12;
				} else {
					GlobalX.MusicNumber -= 1;
				}
				MusicPrevMusic ();
			} else {
			}	
		} else {
		}
		// Area indices form a ring 0 to 4 for AreaUnlocked01 to 05; next wraps any value of 4 or
		// more to 0, prev wraps 0 to 4.
		if (CanBuyArea.Equals(true)) {
			if (nextArea.Equals (true)) {
				if (GlobalX.AreaNumber >= 4) {
					GlobalX.AreaNumber = 0;
				} else {
					GlobalX.AreaNumber += 1;
				}
				AreaNextArea ();
			} else {
			}
			if (prevArea.Equals (true)) {
				if (GlobalX.AreaNumber.Equals (0)) {
					GlobalX.AreaNumber = 4;
				} else {
					GlobalX.AreaNumber -= 1;
				}
				AreaPrevArea ();
			} else {
			}
		} else {
		}
		// Puppy indices form a ring 0 to 14 for PuppyUnlocked01 to 15, stepped one slot per frame
		// like music and areas.
		if (CanBuyPuppy.Equals(true)) {
			if (nextPuppy.Equals (true)) {
				// Example: at 14 a next request wraps to 0; since puppy 01 is always unlocked, the
				// walk continues to 1 on the following frame.
				if (GlobalX.ShowLockedPuppy.Equals (14)) {
					GlobalX.ShowLockedPuppy = 0;
				} else {
					GlobalX.ShowLockedPuppy += 1;
				}
				PuppiesNextPuppy ();
			} else {
			}
			if (prevPuppy.Equals (true)) {
				if (GlobalX.ShowLockedPuppy.Equals (0)) {
					GlobalX.ShowLockedPuppy = 14;
				} else {
					GlobalX.ShowLockedPuppy -= 1;
				}
				PuppiesPrevPuppy ();
			} else {
			}
		} else {
		}
		if (SomethingSpent.Equals(true)) {
			// A second balance refresh after the stepping; UpdateCoinsStars clears SomethingSpent,
			// so this runs only if the flag was raised again since the first check.
			UpdateCoinsStars ();
		} else {
		}
	}

	////////////////
	// Exit Store //
	////////////////
	public void ExitButton () {
		// Shows the loading overlay and hides the store canvases, then loads a scene chosen by
		// GlobalX.ReturnToArea: 0 and any value outside 0 to 5 go to CenterStar, 1 to 5 go to the
		// matching main menu scene.
		Loading.GetComponent<Canvas> ().enabled = true;
		Music.GetComponent<Canvas> ().enabled = false;
		Areas.GetComponent<Canvas> ().enabled = false;
		Coins.GetComponent<Canvas> ().enabled = false;
		MMenu.GetComponent<Canvas> ().enabled = false;
		MyStarsCoins.GetComponent<Canvas> ().enabled = false;
		if (GlobalX.ReturnToArea.Equals(0)) {
			SceneManager.LoadScene ("CenterStar");
		} else if (GlobalX.ReturnToArea.Equals(1)) {
			SceneManager.LoadScene ("MainMenus");
		} else if (GlobalX.ReturnToArea.Equals(2)) { 
			SceneManager.LoadScene ("MainMenus02");
		} else if (GlobalX.ReturnToArea.Equals(3)) { 
			SceneManager.LoadScene ("MainMenus03");
		} else if (GlobalX.ReturnToArea.Equals(4)) { 
			SceneManager.LoadScene ("MainMenus04");
		} else if (GlobalX.ReturnToArea.Equals(5)) { 
			SceneManager.LoadScene ("MainMenus05");
		} else { 
			SceneManager.LoadScene ("CenterStar");
		}
	}

	/////////////////////////////
	// Update store with coins //
	/////////////////////////////
	void UpdateCoinsStars () {
		// After any purchase this restarts the forward walk from the bought slot and recomputes
		// CanBuy, so the carousel moves on to the next locked item instead of staying on the one
		// just bought; each Bought flag is cleared so this happens once per purchase.
		if (GlobalX.BoughtPuppy.Equals (true)) {
			nextPuppy = true;
			PuppyChecker ();
			GlobalX.BoughtPuppy = false;
		} else {
		}
		if (GlobalX.BoughtArea.Equals(true)) {
			nextArea = true;
			AreaChecker ();
			GlobalX.BoughtArea = false;
		} else {
		}
		if (GlobalX.BoughtMusic.Equals(true)) {
			nextMusic = true;
			MusicChecker ();
			GlobalX.BoughtMusic = false;
		} else {
		}
		// Balances are clamped at zero after purchases subtract prices; for example, 3 coins minus
		// a price of 5 gives -2, which is stored and shown as 0.
		if (GlobalX.MyGoldStars < 0 ) {
			GlobalX.MyGoldStars = 0;
		} else {}
		if (GlobalX.MyStarCoins < 0 ) {
			GlobalX.MyStarCoins = 0;
		} else {}
		MyGoldStars.text = GlobalX.MyGoldStars.ToString();
		MyStarCoins.text = GlobalX.MyStarCoins.ToString();
		// Clearing the flag stops the refresh from repeating each frame, and raising
		// GlobalX.IsSaving turns on the Saving label in Update.
		SomethingSpent = false;
		GlobalX.IsSaving = true;
	}

	////////////////////////////
	// Areas Buy CoinB button //
	////////////////////////////
	public void AreaBuyCoinB () {
		// Unlocks the area at the current carousel index, deducts LockedAreaCoin from star coins
		// and raises the flags that make Update redraw the panel, refresh balances and step to the
		// next locked area; an index outside 0 to 4 unlocks nothing but still deducts.
		if (GlobalX.AreaNumber.Equals (0)) {
			GlobalX.AreaUnlocked01 = true;
		} else if (GlobalX.AreaNumber.Equals (1)) {
			GlobalX.AreaUnlocked02 = true;
		} else if (GlobalX.AreaNumber.Equals (2)) {
			GlobalX.AreaUnlocked03 = true;
		} else if (GlobalX.AreaNumber.Equals (3)) {
			GlobalX.AreaUnlocked04 = true;
		} else if (GlobalX.AreaNumber.Equals (4)) {
			GlobalX.AreaUnlocked05 = true;
		} else {}
		GlobalX.MyStarCoins -= GlobalX.LockedAreaCoin;
		PanelChanged = true;
		GlobalX.BoughtArea = true;
		SomethingSpent = true;
	}
	/////////////////////////////
	// Areas Buy StarB button //
	/////////////////////////////
	public void AreaBuyStarB () {
		// Same as AreaBuyCoinB, but deducts LockedAreaStar from gold stars.
		if (GlobalX.AreaNumber.Equals (0)) {
			GlobalX.AreaUnlocked01 = true;
		} else if (GlobalX.AreaNumber.Equals (1)) {
			GlobalX.AreaUnlocked02 = true;
		} else if (GlobalX.AreaNumber.Equals (2)) {
			GlobalX.AreaUnlocked03 = true;
		} else if (GlobalX.AreaNumber.Equals (3)) {
			GlobalX.AreaUnlocked04 = true;
		} else if (GlobalX.AreaNumber.Equals (4)) {
			GlobalX.AreaUnlocked05 = true;
		} else {}
		GlobalX.MyGoldStars -= GlobalX.LockedAreaStar;
		PanelChanged = true;
		GlobalX.BoughtArea = true;
		SomethingSpent = true;
	}
	/////////////////////////////
	// Music Buy StarB button //
	/////////////////////////////
	public void MusicBuyStarB () {
		// Index 0 to 12 maps to MusicUnlocked01 to 13; the price LockedMusicStar comes from gold
		// stars, then the same three flags as the area purchase are raised.
		if (GlobalX.MusicNumber.Equals (0)) {
			GlobalX.MusicUnlocked01 = true;
		} else if (GlobalX.MusicNumber.Equals (1)) {
			GlobalX.MusicUnlocked02 = true;
		} else if (GlobalX.MusicNumber.Equals (2)) {
			GlobalX.MusicUnlocked03 = true;
		} else if (GlobalX.MusicNumber.Equals (3)) {
			GlobalX.MusicUnlocked04 = true;
		} else if (GlobalX.MusicNumber.Equals (4)) {
			GlobalX.MusicUnlocked05 = true;
		} else if (GlobalX.MusicNumber.Equals (5)) {
			GlobalX.MusicUnlocked06 = true;
		} else if (GlobalX.MusicNumber.Equals (6)) {
			GlobalX.MusicUnlocked07 = true;
		} else if (GlobalX.MusicNumber.Equals (7)) {
			GlobalX.MusicUnlocked08 = true;
		} else if (GlobalX.MusicNumber.Equals (8)) {
			GlobalX.MusicUnlocked09 = true;
		} else if (GlobalX.MusicNumber.Equals (9)) {
			GlobalX.MusicUnlocked10 = true;
		} else if (GlobalX.MusicNumber.Equals (10)) {
			GlobalX.MusicUnlocked11 = true;
		} else if (GlobalX.MusicNumber.Equals (11)) {
			GlobalX.MusicUnlocked12 = true;
		} else if (GlobalX.MusicNumber.Equals (12)) {
			GlobalX.MusicUnlocked13 = true;
		} else {}
		GlobalX.MyGoldStars -= GlobalX.LockedMusicStar;
		PanelChanged = true;
		GlobalX.BoughtMusic = true;
		SomethingSpent = true;
	}
	/////////////////////////////
	// Music Buy CoinB button //
	/////////////////////////////
	public void MusicBuyCoinB () {
		// Same mapping as MusicBuyStarB, but the price LockedMusicCoin comes from star coins.
		if (GlobalX.MusicNumber.Equals (0)) {
			GlobalX.MusicUnlocked01 = true;
		} else if (GlobalX.MusicNumber.Equals (1)) {
			GlobalX.MusicUnlocked02 = true;
		} else if (GlobalX.MusicNumber.Equals (2)) {
			GlobalX.MusicUnlocked03 = true;
		} else if (GlobalX.MusicNumber.Equals (3)) {
			GlobalX.MusicUnlocked04 = true;
		} else if (GlobalX.MusicNumber.Equals (4)) {
			GlobalX.MusicUnlocked05 = true;
		} else if (GlobalX.MusicNumber.Equals (5)) {
			GlobalX.MusicUnlocked06 = true;
		} else if (GlobalX.MusicNumber.Equals (6)) {
			GlobalX.MusicUnlocked07 = true;
		} else if (GlobalX.MusicNumber.Equals (7)) {
			GlobalX.MusicUnlocked08 = true;
		} else if (GlobalX.MusicNumber.Equals (8)) {
			GlobalX.MusicUnlocked09 = true;
		} else if (GlobalX.MusicNumber.Equals (9)) {
			GlobalX.MusicUnlocked10 = true;
		} else if (GlobalX.MusicNumber.Equals (10)) {
			GlobalX.MusicUnlocked11 = true;
		} else if (GlobalX.MusicNumber.Equals (11)) {
			GlobalX.MusicUnlocked12 = true;
		} else if (GlobalX.MusicNumber.Equals (12)) {
			GlobalX.MusicUnlocked13 = true;
		} else {}
		GlobalX.MyStarCoins -= GlobalX.LockedMusicCoin;
		PanelChanged = true;
		GlobalX.BoughtMusic = true;
		SomethingSpent = true;
	}

	////////////////////////////////
	// Puppies Buy CoinB button //
	///////////////////////////////
	public void PuppiesBuyCoinB () {
		// Index 0 to 14 maps to PuppyUnlocked01 to 15; the price ShowLockedPuppyCoin is taken from
		// star coins, then the panel, purchase and balance flags are raised for Update to act on.
		if (GlobalX.ShowLockedPuppy.Equals (0)) {
			GlobalX.PuppyUnlocked01 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (1)) {
			GlobalX.PuppyUnlocked02 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (2)) {
			GlobalX.PuppyUnlocked03 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (3)) {
			GlobalX.PuppyUnlocked04 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (4)) {
			GlobalX.PuppyUnlocked05 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (5)) {
			GlobalX.PuppyUnlocked06 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (6)) {
			GlobalX.PuppyUnlocked07 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (7)) {
			GlobalX.PuppyUnlocked08 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (8)) {
			GlobalX.PuppyUnlocked09 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (9)) {
			GlobalX.PuppyUnlocked10 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (10)) {
			GlobalX.PuppyUnlocked11 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (11)) {
			GlobalX.PuppyUnlocked12 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (12)) {
			GlobalX.PuppyUnlocked13 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (13)) {
			GlobalX.PuppyUnlocked14 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (14)) {
			GlobalX.PuppyUnlocked15 = true;
		} else {}
		GlobalX.MyStarCoins -= GlobalX.ShowLockedPuppyCoin;
		PanelChanged = true;
		GlobalX.BoughtPuppy = true;
		SomethingSpent = true;
	}
	////////////////////////////////
	// Puppies Buy StarB button //
	///////////////////////////////
	public void PuppiesBuyStarB () {
		// Same mapping as PuppiesBuyCoinB, but the price ShowLockedPuppyStar is taken from gold
		// stars.
		if (GlobalX.ShowLockedPuppy.Equals (0)) {
			GlobalX.PuppyUnlocked01 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (1)) {
			GlobalX.PuppyUnlocked02 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (2)) {
			GlobalX.PuppyUnlocked03 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (3)) {
			GlobalX.PuppyUnlocked04 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (4)) {
			GlobalX.PuppyUnlocked05 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (5)) {
			GlobalX.PuppyUnlocked06 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (6)) {
			GlobalX.PuppyUnlocked07 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (7)) {
			GlobalX.PuppyUnlocked08 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (8)) {
			GlobalX.PuppyUnlocked09 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (9)) {
			GlobalX.PuppyUnlocked10 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (10)) {
			GlobalX.PuppyUnlocked11 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (11)) {
			GlobalX.PuppyUnlocked12 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (12)) {
			GlobalX.PuppyUnlocked13 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (13)) {
			GlobalX.PuppyUnlocked14 = true;
		} else if (GlobalX.ShowLockedPuppy.Equals (14)) {
			GlobalX.PuppyUnlocked15 = true;
		} else {}
		GlobalX.MyGoldStars -= GlobalX.ShowLockedPuppyStar;
		PanelChanged = true;
		GlobalX.BoughtPuppy = true;
		SomethingSpent = true;
	}
	///////////////////
	// Volume Slider //
	///////////////////
	public void ListenerMethodMusic(float value) {
		// Only records the slider value and raises MusicVolChanged; applying the volume is left to
		// whatever reads that flag.
		GlobalX.MusicVolume = value;
		GlobalX.MusicVolChanged = true;
	}

	///////////////////////////
	// PANEL CONTROL SECTION //
	///////////////////////////
	void PanelControl(){
		// Every redraw starts from a blank state: all six panels hidden and all three category
		// buttons usable, so only the branch below decides what shows.
		Intro.GetComponent<Canvas> ().enabled = false;
		Puppies.GetComponent<Canvas> ().enabled = false;
		Music.GetComponent<Canvas> ().enabled = false;
		Areas.GetComponent<Canvas> ().enabled = false;
		Coins.GetComponent<Canvas> ().enabled = false;
		Finished.GetComponent<Canvas> ().enabled = false;
		AMMPuppiesButton.interactable = true;
		AMMMusicButton.interactable = true;
		AMMAreasButton.interactable = true;
		// Intro panel section 
		if (ShowPanel.Equals (0)) {
			Intro.GetComponent<Canvas> ().enabled = true;
			// Leaving the music panel turns off locked-track playback, and MusicChanged is raised
			// only when it was actually on, so the music is not reloaded on every redraw.
			if (GlobalX.PlayLockedMusic.Equals (true)) {
				if (GlobalX.PlayLockedMusic.Equals (true)) {
					GlobalX.PlayLockedMusic = false;
					GlobalX.MusicChanged = true;
				} else {
				}
			} else {
			}
			// Puppy panel section
		} else if (ShowPanel.Equals (1)) {
			if (GlobalX.PlayLockedMusic.Equals (true)) {
				if (GlobalX.PlayLockedMusic.Equals (true)) {
					GlobalX.PlayLockedMusic = false;
					GlobalX.MusicChanged = true;
				} else {
				}
			} else {
			}
			// With nothing left to buy, the Finished panel and its message replace the category
			// panel.
			if (CanBuyPuppy.Equals (true)) {
				Puppies.GetComponent<Canvas> ().enabled = true;
				if (GlobalX.ShowLockedPuppy.Equals (0)) {
					// Index 0 is always an owned puppy, so a fresh step request moves the carousel
					// off it to a locked one.
					nextPuppy = true;
				} else {
				}
			} else {
				Finished.GetComponent<Canvas> ().enabled = true;
				FinishedText.text = "All Puppies Unlocked";
			}
			// The open category's button is disabled so it reads as selected; PanelControl
			// re-enables it on the next redraw.
			AMMPuppiesButton.interactable = false;
			// Music panel section
		} else if (ShowPanel.Equals (2)) {
			if (CanBuyMusic.Equals (true)) {
				Music.GetComponent<Canvas> ().enabled = true;
				// Opening music with tracks still for sale sets PlayLockedMusic and raises
				// MusicChanged on every redraw of this panel; when all are owned, playback of
				// locked tracks is switched off.
				GlobalX.PlayLockedMusic = true;
				GlobalX.MusicChanged = true;
			} else {
				Finished.GetComponent<Canvas> ().enabled = true;
				GlobalX.PlayLockedMusic = false;
				GlobalX.MusicChanged = true;
				FinishedText.text = "All Music Unlocked";
			}
			AMMMusicButton.interactable = false;
			// Area panel section
		} else if (ShowPanel.Equals (3)) {
			if (GlobalX.PlayLockedMusic.Equals (true)) {
				if (GlobalX.PlayLockedMusic.Equals (true)) {
					GlobalX.PlayLockedMusic = false;
					GlobalX.MusicChanged = true;
				} else {
				}
			} else {
			}
			if (CanBuyArea.Equals (true)) {
				Areas.GetComponent<Canvas> ().enabled = true;
			} else {
				Finished.GetComponent<Canvas> ().enabled = true;
				FinishedText.text = "All Areas Unlocked";
			}
			AMMAreasButton.interactable = false;
			// Star/Coin addition section
		} else if (ShowPanel.Equals (4)) {
			if (GlobalX.PlayLockedMusic.Equals (true)) {
				if (GlobalX.PlayLockedMusic.Equals (true)) {
					// Unlike the other panels, the coins panel raises MusicChanged but leaves
					// PlayLockedMusic set.
					GlobalX.MusicChanged = true;
				} else {
				}
			} else {
			}
			Coins.GetComponent<Canvas> ().enabled = true;
		} else {
			//This is ... just in case section
			Intro.GetComponent<Canvas> ().enabled = true;
			// Resetting keeps ShowPanel within 0 to 4 after an unexpected value.
			ShowPanel = 0;
		}
		// Clearing last means a Checker that raises PanelChanged during a later Update still
		// causes another redraw.
		PanelChanged = false;
	}

	/// <summary>
	/// Main Panels controls section
	/// </summary>
	public void MMIntroButton(){
		// The panel buttons only record the choice; the canvases change on the next Update through
		// PanelControl.
		ShowPanel = 0;
		PanelChanged = true;
	}
	public void MMPuppiesButton(){
		ShowPanel = 1;
		PanelChanged = true;
	}
	public void MMMusicButton(){
		ShowPanel = 2;
		PanelChanged = true;
	}
	public void MMAreasButton(){
		ShowPanel = 3;
		PanelChanged = true;
	}
	public void MMCoinsButton(){
		ShowPanel = 4;
		PanelChanged = true;
	}
	///////////////////////
	// Panels ARROWS UPD //
	///////////////////////
	public void PuppiesNxt () {
		// The arrow buttons only raise a request; Update performs the step, so a press does
		// nothing while the category's CanBuy is false.
		nextPuppy = true;
	}
	public void PuppiesPrv () {
		prevPuppy = true;
	}
	public void MusicNxt () {
		nextMusic = true;
	}
	public void MusicPrv () {
		prevMusic = true;
	}
	public void AreaNxt () {
		nextArea = true;
	}
	public void AreaPrv () {
		prevArea = true;
	}
	//////////////////
	// SHOW AREA UI //
	//////////////////
	void PuppiesPrevPuppy () {
		// Checks the slot Update just moved to: an owned item leaves prevPuppy set so the walk
		// continues next frame, a locked one ends the walk and raises StoreUpdateCardPuppy for the
		// card display. Example: from 5 with 4 owned and 3 locked, the walk takes two frames and
		// stops at 3.
		if (GlobalX.ShowLockedPuppy.Equals (0)) {
			if (GlobalX.PuppyUnlocked01.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}
		} else if (GlobalX.ShowLockedPuppy.Equals (1)) {
			if (GlobalX.PuppyUnlocked02.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}
		} else if (GlobalX.ShowLockedPuppy.Equals (2)) {
			if (GlobalX.PuppyUnlocked03.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}
		} else if (GlobalX.ShowLockedPuppy.Equals (3)) {
			if (GlobalX.PuppyUnlocked04.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (4)) {
			if (GlobalX.PuppyUnlocked05.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (5)) {
			if (GlobalX.PuppyUnlocked06.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (6)) {
			if (GlobalX.PuppyUnlocked07.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (7)) {
			if (GlobalX.PuppyUnlocked08.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (8)) {
			if (GlobalX.PuppyUnlocked09.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (9)) {
			if (GlobalX.PuppyUnlocked10.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (10)) {
			if (GlobalX.PuppyUnlocked11.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (11)) {
			if (GlobalX.PuppyUnlocked12.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (12)) {
			if (GlobalX.PuppyUnlocked13.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (13)) {
			if (GlobalX.PuppyUnlocked14.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (14)) {
			if (GlobalX.PuppyUnlocked15.Equals (true)) {
			} else {
				prevPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else { }
	}
	/// <summary>
	/// Same stop rule as the puppy walk, over MusicUnlocked01 to 13.
	/// </summary>
	void MusicPrevMusic () {
		if (GlobalX.MusicNumber.Equals (0)) {
			if (GlobalX.MusicUnlocked01.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}
		} else if (GlobalX.MusicNumber.Equals (1)) {
			if (GlobalX.MusicUnlocked02.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}
		} else if (GlobalX.MusicNumber.Equals (2)) {
			if (GlobalX.MusicUnlocked03.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}
		} else if (GlobalX.MusicNumber.Equals (3)) {
			if (GlobalX.MusicUnlocked04.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (4)) {
			if (GlobalX.MusicUnlocked05.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (5)) {
			if (GlobalX.MusicUnlocked06.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (6)) {
			if (GlobalX.MusicUnlocked07.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (7)) {
			if (GlobalX.MusicUnlocked08.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (8)) {
			if (GlobalX.MusicUnlocked09.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (9)) {
			if (GlobalX.MusicUnlocked10.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (10)) {
			if (GlobalX.MusicUnlocked11.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (11)) {
			if (GlobalX.MusicUnlocked12.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (12)) {
			if (GlobalX.MusicUnlocked13.Equals (true)) {
			} else {
				prevMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else { }
		// Raised on every step, owned or locked, so each track passed during a walk triggers a
		// music refresh.
		GlobalX.MusicChanged = true;
	}
	/// <summary>
	/// Same stop rule over AreaUnlocked01 to 05; unlike the music walk it raises no music refresh.
	/// </summary>
	void AreaPrevArea () {
		if (GlobalX.AreaNumber.Equals (0)) {
			if (GlobalX.AreaUnlocked01.Equals (true)) {
			} else {
				prevArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}
		} else if (GlobalX.AreaNumber.Equals (1)) {
			if (GlobalX.AreaUnlocked02.Equals (true)) {
			} else {
				prevArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}
		} else if (GlobalX.AreaNumber.Equals (2)) {
			if (GlobalX.AreaUnlocked03.Equals (true)) {
			} else {
				prevArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}
		} else if (GlobalX.AreaNumber.Equals (3)) {
			if (GlobalX.AreaUnlocked04.Equals (true)) {
			} else {
				prevArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}		
		} else if (GlobalX.AreaNumber.Equals (4)) {
			if (GlobalX.AreaUnlocked05.Equals (true)) {
			} else {
				prevArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}		
		}  else { }
	}
	/// <summary>
	/// Forward counterpart of AreaPrevArea: a locked area clears nextArea and raises
	/// StoreUpdateCardArea, an owned one keeps the walk going.
	/// </summary>
	void AreaNextArea () {
		if (GlobalX.AreaNumber.Equals (0)) {
			if (GlobalX.AreaUnlocked01.Equals (true)) {
			} else {
				nextArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}
		} else if (GlobalX.AreaNumber.Equals (1)) {
			if (GlobalX.AreaUnlocked02.Equals (true)) {
			} else {
				nextArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}
		} else if (GlobalX.AreaNumber.Equals (2)) {
			if (GlobalX.AreaUnlocked03.Equals (true)) {
			} else {
				nextArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}
		} else if (GlobalX.AreaNumber.Equals (3)) {
			if (GlobalX.AreaUnlocked04.Equals (true)) {
			} else {
				nextArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}		
		} else if (GlobalX.AreaNumber.Equals (4)) {
			if (GlobalX.AreaUnlocked05.Equals (true)) {
			} else {
				nextArea = false;
				GlobalX.StoreUpdateCardArea = true;
			}		
		}
	}
	/// <summary>
	/// Forward counterpart of MusicPrevMusic, with the same music refresh on every step.
	/// </summary>
	void MusicNextMusic () {
		if (GlobalX.MusicNumber.Equals (0)) {
			if (GlobalX.MusicUnlocked01.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}
		} else if (GlobalX.MusicNumber.Equals (1)) {
			if (GlobalX.MusicUnlocked02.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}
		} else if (GlobalX.MusicNumber.Equals (2)) {
			if (GlobalX.MusicUnlocked03.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}
		} else if (GlobalX.MusicNumber.Equals (3)) {
			if (GlobalX.MusicUnlocked04.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (4)) {
			if (GlobalX.MusicUnlocked05.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (5)) {
			if (GlobalX.MusicUnlocked06.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (6)) {
			if (GlobalX.MusicUnlocked07.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (7)) {
			if (GlobalX.MusicUnlocked08.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (8)) {
			if (GlobalX.MusicUnlocked09.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (9)) {
			if (GlobalX.MusicUnlocked10.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (10)) {
			if (GlobalX.MusicUnlocked11.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (11)) {
			if (GlobalX.MusicUnlocked12.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		} else if (GlobalX.MusicNumber.Equals (12)) {
			if (GlobalX.MusicUnlocked13.Equals (true)) {
			} else {
				nextMusic = false;
				GlobalX.StoreUpdateCardMusic = true;
			}		
		}
		GlobalX.MusicChanged = true;
	}
	/// <summary>
	/// Forward counterpart of PuppiesPrevPuppy; because index 0 is always owned, a forward walk
	/// never stops there.
	/// </summary>
	void PuppiesNextPuppy () {
		if (GlobalX.ShowLockedPuppy.Equals (0)) {
			if (GlobalX.PuppyUnlocked01.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}
		} else if (GlobalX.ShowLockedPuppy.Equals (1)) {
			if (GlobalX.PuppyUnlocked02.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}
		} else if (GlobalX.ShowLockedPuppy.Equals (2)) {
			if (GlobalX.PuppyUnlocked03.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}
		} else if (GlobalX.ShowLockedPuppy.Equals (3)) {
			if (GlobalX.PuppyUnlocked04.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (4)) {
			if (GlobalX.PuppyUnlocked05.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (5)) {
			if (GlobalX.PuppyUnlocked06.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (6)) {
			if (GlobalX.PuppyUnlocked07.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (7)) {
			if (GlobalX.PuppyUnlocked08.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (8)) {
			if (GlobalX.PuppyUnlocked09.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (9)) {
			if (GlobalX.PuppyUnlocked10.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (10)) {
			if (GlobalX.PuppyUnlocked11.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (11)) {
			if (GlobalX.PuppyUnlocked12.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (12)) {
			if (GlobalX.PuppyUnlocked13.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (13)) {
			if (GlobalX.PuppyUnlocked14.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else if (GlobalX.ShowLockedPuppy.Equals (14)) {
			if (GlobalX.PuppyUnlocked15.Equals (true)) {
			} else {
				nextPuppy = false;
				GlobalX.StoreUpdateCardPuppy = true;
			}		
		} else { }
	}

	/// <summary>
	/// Puppy window check for unlocked pups
	/// </summary>
	void PuppyChecker () {
		// HIGHEST = 15 //
		if (GlobalX.PuppyUnlocked02.Equals (false)) {
			// Only puppies 02 to 15 are examined, so the first one found locked makes CanBuyPuppy
			// true.
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked03.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked04.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked05.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked06.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked07.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked08.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked09.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked10.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked11.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked12.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked13.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked14.Equals (false)) {
			CanBuyPuppy = true;
		} else if (GlobalX.PuppyUnlocked15.Equals (false)) {
			CanBuyPuppy = true;
		} else {
			// Nothing left to buy: raising PanelChanged swaps the puppy panel for the Finished
			// panel on the next redraw.
			CanBuyPuppy = false;
			PanelChanged = true;
		}
		// AllPuppiesUnlocked receives CanBuyPuppy, so it is true while some puppy from 02 to 15 is
		// still locked and false once all are owned.
		GlobalX.AllPuppiesUnlocked = CanBuyPuppy;
	}
	/// <summary>
	/// Area window check for unlocked areas
	/// </summary>
	void AreaChecker () {
		// HIGHEST = 4 //
		if (GlobalX.AreaUnlocked02.Equals (false)) {
			// Only areas 02 to 05 are examined; AreaUnlocked01 does not affect CanBuyArea.
			CanBuyArea = true;
		} else if (GlobalX.AreaUnlocked03.Equals (false)) {
			CanBuyArea = true;
		} else if (GlobalX.AreaUnlocked04.Equals (false)) {
			CanBuyArea = true;
		} else if (GlobalX.AreaUnlocked05.Equals (false)) {
			CanBuyArea = true;
		} else {
			CanBuyArea = false;
			PanelChanged = true;
		}
		// As with puppies, AllAreasUnlocked holds CanBuyArea, true while an area from 02 to 05 is
		// still locked.
		GlobalX.AllAreasUnlocked = CanBuyArea;
	}
	/// <summary>
	/// Music window check for unlocked music
	/// </summary>
	void MusicChecker () {
		// HIGHEST = 13 //
		if (GlobalX.MusicUnlocked02.Equals (false)) {
			// Only tracks 02 to 13 are examined; MusicUnlocked01 does not affect CanBuyMusic.
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked03.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked04.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked05.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked06.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked07.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked08.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked09.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked10.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked11.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked12.Equals (false)) {
			CanBuyMusic = true;
		} else if (GlobalX.MusicUnlocked13.Equals (false)) {
			CanBuyMusic = true;
		} else {
			CanBuyMusic = false;
			PanelChanged = true;
		}
		// AllMusicUnlocked holds CanBuyMusic, true while a track from 02 to 13 is still locked.
		GlobalX.AllMusicUnlocked = CanBuyMusic;
	}
}
