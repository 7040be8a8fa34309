/*
 * Looks up display data for the current puppy, music track and area by their numbers in GlobalX.
 * It writes names, coin and star unlock costs and descriptive strings back into GlobalX for other
 * scripts to show. Start fills the values once before the first frame, and Update repeats the same
 * three lookups every frame in the order puppy, music, area, so a changed PuppyInfoNumber,
 * MusicNumber or AreaNumber is reflected by the next frame. Each lookup also clears its
 * store-update and request flags on every call, whether or not anything changed. The puppy and
 * area lookups also raise an updated flag on every call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PuppyInfo : MonoBehaviour
{

	// Use this for initialization
	void Start () 
	{
		ThePuppyInfo ();
		TheMusicInfo ();
		TheAreaInfo ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		ThePuppyInfo ();
		TheMusicInfo ();
		TheAreaInfo ();
	}

	/// <summary>
	/// Maps MusicNumber 0 to 12 to a title, a coin cost of 5 and a star cost of 5 × (number + 1),
	/// so number 4 gives 25 stars. Any other number leaves the previous name and costs in GlobalX
	/// untouched, yet the flags below are still cleared.
	/// </summary>
	void TheMusicInfo ()
	{
			// This is an else-if chain, so at most one branch runs; the puppy and area lookups use
			// independent ifs, which also select at most one because the numbers differ.
			if(GlobalX.MusicNumber.Equals(0))
			{			
				GlobalX.MusicName = "Sun Will Shine";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 5;
			}
			else if(GlobalX.MusicNumber.Equals(1))
			{			
				GlobalX.MusicName = "Bunnies Are Playing";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 10;
			}
			else if(GlobalX.MusicNumber.Equals(2))
			{			
				GlobalX.MusicName = "Bunnies Are Sleeping";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 15;
			}
			else if(GlobalX.MusicNumber.Equals(3))
			{			
				GlobalX.MusicName = "Bunny Is So Funny";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 20;
			}
			else if(GlobalX.MusicNumber.Equals(4))
			{			
				GlobalX.MusicName = "Sunny Islands";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 25;
			}
			else if(GlobalX.MusicNumber.Equals(5))
			{			
				GlobalX.MusicName = "Joy Of Happiness";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 30;
			}
			else if(GlobalX.MusicNumber.Equals(6))
			{			
				GlobalX.MusicName = "Sunshine Valley";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 35;
			}
			else if(GlobalX.MusicNumber.Equals(7))
			{			
				GlobalX.MusicName = "Little Pippa";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 40;
			}
			else if(GlobalX.MusicNumber.Equals(8))
			{			
				GlobalX.MusicName = "Day Trip";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 45;
			}
			else if(GlobalX.MusicNumber.Equals(9))
			{			
				GlobalX.MusicName = "Happy Credits";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 50;
			}
			else if(GlobalX.MusicNumber.Equals(10))
			{			
				GlobalX.MusicName = "Happy Rainbow Islands";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 55;
			}
			else if(GlobalX.MusicNumber.Equals(11))
			{			
				GlobalX.MusicName = "Lazy Bunnies";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 60;
			}
			else if(GlobalX.MusicNumber.Equals(12))
			{			
				GlobalX.MusicName = "Little Rosie";
				GlobalX.LockedMusicCoin = 5;
				GlobalX.LockedMusicStar = 65;
			}				

		//dont need to update so shut it off after edit
		GlobalX.StoreUpdateCardMusic = false;

		// Cleared on every call regardless of outcome, so a request set by another script is reset
		// by this component's next Update.
		GlobalX.GetMusicInfo = false;
	}

	/// <summary>
	/// Area 0 is free, and areas 1 to 4 cost 5 coins and 10 stars per area number, so area 3 needs
	/// 30 stars. Numbers outside 0 to 4 keep the last written name and costs.
	/// </summary>
	void TheAreaInfo ()
	{
		if (GlobalX.AreaNumber.Equals (0)) {			
			GlobalX.AreaName = "Water Woods";
			GlobalX.LockedAreaCoin = 0;
			GlobalX.LockedAreaStar = 0;
		}

		if (GlobalX.AreaNumber.Equals (1)) {			
			GlobalX.AreaName = "Sunny Sands";
			GlobalX.LockedAreaCoin = 5;
			GlobalX.LockedAreaStar = 10;
		}

		if (GlobalX.AreaNumber.Equals (2)) {			
			GlobalX.AreaName = "Byte City";
			GlobalX.LockedAreaCoin = 5;
			GlobalX.LockedAreaStar = 20;
		}

		if (GlobalX.AreaNumber.Equals (3)) {			
			GlobalX.AreaName = "Rainbow Hills";
			GlobalX.LockedAreaCoin = 5;
			GlobalX.LockedAreaStar = 30;
		}

		if (GlobalX.AreaNumber.Equals (4)) {			
			GlobalX.AreaName = "Mt. Scooter";
			GlobalX.LockedAreaCoin = 5;
			GlobalX.LockedAreaStar = 40;
		}

		GlobalX.StoreUpdateCardArea = false;
		GlobalX.GetAreaInfo = false;
		// Raised on every call, even when no area number matched, so it signals only that this
		// method has run.
		GlobalX.AreaInfoUpdated = true;
	}

	/// <summary>
	/// Fills the puppy fields from PuppyInfoNumber. Numbers 0 to 19 each have an entry, and
	/// anything else falls to the NA block with 999 costs. Entry 0 is free, 1 to 18 cost 5 coins
	/// and 50 stars, and 19 costs 5 coins and 100 stars.
	/// </summary>
	void ThePuppyInfo () 
	{
		if (GlobalX.PuppyInfoNumber.Equals (0)) {			
			GlobalX.PuppyName = "DioJi";
			GlobalX.ShowLockedPuppyCoin = 0;
			GlobalX.ShowLockedPuppyStar = 0;
			GlobalX.PuppyGroup = "DioJi's Crew";
			GlobalX.PuppyHome = "Water Woods";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		// This entry and entries 5 to 19 never assign PuppyHome, so it keeps the value left by
		// whichever entry or code set it last.
		if (GlobalX.PuppyInfoNumber.Equals (1)) {			
			GlobalX.PuppyName = "Max";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "DioJi's Crew";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (2)) {			
			GlobalX.PuppyName = "Digger";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "DioJi's Crew";
			GlobalX.PuppyHome = "Water Woods";
			GlobalX.PuppyLikes = "Digging and Dirt";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (3)) {			
			GlobalX.PuppyName = "Goldie";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyHome = "Water Woods";
			GlobalX.PuppyGroup = "Dioji's Crew";
			GlobalX.PuppyLikes = "Flowers and Butterflies";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (4)) {			
			GlobalX.PuppyName = "Blur";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "DioJi's Crew";
			GlobalX.PuppyHome = "Water Woods";
			GlobalX.PuppyLikes = "Speed and more speed";
			GlobalX.PuppyDislikes = "Taking his time";
			GlobalX.PuppyInfo = "";
		}

		//new Puppies

		if (GlobalX.PuppyInfoNumber.Equals (5)) {			
			GlobalX.PuppyName = "Rivet";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			// This is the only entry from 5 upward that sets a group name; entries 6 to 19 write
			// an empty group.
			GlobalX.PuppyGroup = "Steam Puppies";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (6)) {			
			GlobalX.PuppyName = "Sander";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (7)) {			
			GlobalX.PuppyName = "Valve";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (8)) {			
			GlobalX.PuppyName = "Dot";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (9)) {			
			GlobalX.PuppyName = "Bolt";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (10)) {			
			GlobalX.PuppyName = "Prism";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (11)) {			
			GlobalX.PuppyName = "Laser";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (12)) {			
			GlobalX.PuppyName = "Hue";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (13)) {			
			GlobalX.PuppyName = "Violet";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (14)) {			
			GlobalX.PuppyName = "Spectrum";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (15)) {			
			GlobalX.PuppyName = "Cloud";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (16)) {			
			GlobalX.PuppyName = "Midnight";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (17)) {			
			GlobalX.PuppyName = "Cliff";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (18)) {			
			GlobalX.PuppyName = "Shadow";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 50;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		if (GlobalX.PuppyInfoNumber.Equals (19)) {			
			GlobalX.PuppyName = "Wun";
			GlobalX.ShowLockedPuppyCoin = 5;
			GlobalX.ShowLockedPuppyStar = 100;
			GlobalX.PuppyGroup = "";
			GlobalX.PuppyLikes = "";
			GlobalX.PuppyDislikes = "";
			GlobalX.PuppyInfo = "";
		}

		// Covers every number outside the range the checks above handle, so -1 or 20 yields NA
		// placeholders and 999 costs instead of leaving the previous puppy's values.
		if (GlobalX.PuppyInfoNumber < 0 || GlobalX.PuppyInfoNumber > 19) {			
			GlobalX.PuppyName = "NA";
			GlobalX.ShowLockedPuppyCoin = 999;
			GlobalX.ShowLockedPuppyStar = 999;
			GlobalX.PuppyGroup = "NA";
			GlobalX.PuppyHome = "NA";
			GlobalX.PuppyLikes = "NA";
			GlobalX.PuppyDislikes = "NA";
			GlobalX.PuppyInfo = "NA";
		}

		// Copies the number just looked up, including out-of-range ones, so readers can tell which
		// puppy the current fields describe.
		GlobalX.ShowingPuppy = GlobalX.PuppyInfoNumber;

		//dont need to update so shut it off after edit
		GlobalX.StoreUpdateCardPuppy = false;
		// Set on every call, like the area lookup's updated flag.
		GlobalX.PuppyInfoUpdated = true;
	}
}
