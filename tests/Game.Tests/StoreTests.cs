/*
 * Checks the store scene: buying puppies, music and areas with star coins or gold stars, the
 * balance labels, refused buys when a balance is short, the music preview, and the next and
 * previous searches over items. OpenStore enters the store from the current scene, optionally
 * through another button first, and keeps the new StoreMenuController for the test to read after
 * its clicks.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The store (StoreWindows).</summary>
    public class StoreTests : GameTest
    {
        /// <summary>
        /// Fetched again by OpenStore after every store scene load.
        /// </summary>
        StoreMenuController store;

        void OpenStore(string from = null)
        {
            // The optional button runs first, so the store is entered from that scene and Escape
            // later returns there.
            if (from != null) engine.Run(from);
            engine.Run("StoreButton");
            Assert.Equal("StoreWindows", engine.Scene);
            store = engine.Script<StoreMenuController>();
        }

        [Fact]
        public void BuyPuppiesMusicAndAreasWithCoinsOrStarsWhileTheBalanceLasts()
        {
            StartUp();
            GlobalX.MyStarCoins = 12;
            GlobalX.MyGoldStars = 60;
            OpenStore();
            Assert.True(store.Intro.enabled);
            Assert.Equal(("60", "12"), (store.MyGoldStars.text, store.MyStarCoins.text));

            engine.Run("MMPuppiesButton");
            PuppyShower puppies = engine.Script<PuppyShower>();
            Assert.True(store.Puppies.enabled);
            Assert.Equal(("Max", "5", "50", "CardFace[1]"), (puppies.PName.text, puppies.CoinCostText.text, puppies.StarCostText.text, puppies.CardImg.sprite.name));
            // Max costs 5 coins, so 12 becomes 7; the star buy then unlocks the next puppy for 50
            // of the 60 stars, leaving 10.
            engine.Run("PuppiesBuyCoinB");
            Assert.True(GlobalX.PuppyUnlocked02);
            Assert.Equal("7", PlayerPrefs.GetString("MyStarCoins"));
            engine.Run("PuppiesBuyStarB");
            engine.Wait(0.2f);
            Assert.True(GlobalX.PuppyUnlocked03);
            Assert.Equal(("Goldie", "10"), (puppies.PName.text, store.MyGoldStars.text));
            // With 10 stars left the next star buy is refused and logged, and puppy 4 stays
            // locked.
            engine.Run("PuppiesBuyStarB");
            Assert.False(GlobalX.PuppyUnlocked04);
            Assert.Contains("refused: PuppyShower.PuppiesBuyButtonStar", console.ToString());

            engine.Run("MMMusicButton");
            Assert.True(store.Music.enabled);
            Assert.Equal(("Bunnies Are Playing", "Music[1]"), (engine.Script<MusicShower>().PName.text, Playing<MusicPlayerStore>()));
            // A coin buy of track 2 takes 5 more coins, 7 to 2, and the preview moves to the next
            // track; with 2 coins left, the next buy is refused.
            engine.Run("MusicBuyCoinB");
            engine.Wait(0.2f);
            Assert.True(GlobalX.MusicUnlocked02);
            Assert.Equal(("Bunnies Are Sleeping", "Music[2]", 2L), (engine.Script<MusicShower>().PName.text, Playing<MusicPlayerStore>(), GlobalX.MyStarCoins));
            engine.Run("MusicBuyCoinB");
            Assert.False(GlobalX.MusicUnlocked03);
            engine.Run("slide SoundMusic 0.6");
            Assert.Equal(0.6f, engine.Script<MusicPlayerStore>().GetComponent<AudioSource>().volume);

            engine.Run("MMAreasButton");
            AreaShower areas = engine.Script<AreaShower>();
            // The areas page plays Music[0]; buying Sunny Sands for 10 stars leaves the gold total
            // at 0 and the coins at 2.
            Assert.Equal(("Sunny Sands", "10"), (areas.PName.text, areas.StarCostText.text));
            Assert.Equal("Music[0]", Playing<MusicPlayerStore>());
            engine.Run("AreaBuyStarB");
            Assert.True(GlobalX.AreaUnlocked02);
            Assert.Equal(("0", 2L), (PlayerPrefs.GetString("MyGoldStars"), GlobalX.MyStarCoins));

            engine.Run("MMCoinsButton");
            Assert.True(store.Coins.enabled);
            engine.Run("ExitButton");
            Assert.Equal("CenterStar", engine.Scene);
        }

        [Fact]
        public void SearchesWrapBothWaysOverOwnedItemsAndFromAnAreaNumberAboveFour()
        {
            StartUp();
            // From AreaNumber 5 the page opens on Byte City; with Sunny Sands owned, next goes on
            // to Rainbow Hills.
            GlobalX.AreaNumber = 5;
            GlobalX.AreaUnlocked02 = true;
            foreach (System.Reflection.FieldInfo track in typeof(GlobalX).GetFields())
            {
                // Every track is owned except 04 and 06, so the searches must step over those two.
                if (track.Name.StartsWith("MusicUnlocked")) track.SetValue(null, track.Name != "MusicUnlocked04" && track.Name != "MusicUnlocked06");
            }
            OpenStore();
            engine.Run("MMAreasButton");
            AreaShower areas = engine.Script<AreaShower>();
            Assert.Equal(("Byte City", "CardFace[2]"), (areas.PName.text, areas.CardImg.sprite.name));
            engine.Run("AreaNxt");
            engine.Wait(0.2f);
            Assert.Equal("Rainbow Hills", areas.PName.text);

            engine.Run("MMMusicButton");
            MusicShower music = engine.Script<MusicShower>();
            foreach ((string click, string track) in new[] { ("MusicNxt", "Joy Of Happiness"), ("MusicNxt", "Bunny Is So Funny"), ("MusicPrv", "Little Rosie"), ("MusicPrv", "Joy Of Happiness") })
            {
                // Track 13 is owned for the next clicks and not for the previous ones, so each
                // direction meets a different set of owned tracks.
                GlobalX.MusicUnlocked13 = click == "MusicNxt";
                engine.Run(click);
                engine.Wait(0.5f);
                Assert.Equal(track, music.PName.text);
            }

            // With puppy 15 locked, a previous search still lands on Spectrum and logs no
            // exception.
            GlobalX.PuppyUnlocked15 = false;
            engine.Run("MMPuppiesButton");
            engine.Run("PuppiesPrv");
            engine.Wait(0.5f);
            Assert.Equal("Spectrum", engine.Script<PuppyShower>().PName.text);
            Assert.DoesNotContain("exception", console.ToString());
        }

        [Fact]
        public void NothingLeftToBuyShowsAllUnlockedAndTheLastMusicPurchaseStopsThePreview()
        {
            StartUp();
            // A negative coin balance is shown as 0.
            GlobalX.MyStarCoins = -4;
            GlobalX.MyGoldStars = 100;
            GlobalX.MusicPlayNumber = 3;
            GlobalX.AreaUnlocked02 = GlobalX.AreaUnlocked03 = GlobalX.AreaUnlocked04 = GlobalX.AreaUnlocked05 = true;
            foreach (System.Reflection.FieldInfo track in typeof(GlobalX).GetFields())
            {
                if (track.Name.StartsWith("MusicUnlocked")) track.SetValue(null, track.Name != "MusicUnlocked13");
            }
            // The store is entered from ByteCity, so Escape at the end returns to MainMenus03.
            OpenStore("ByteCityButton");
            Assert.Equal("0", store.MyStarCoins.text);
            engine.Run("MMAreasButton");
            Assert.Equal(("All Areas Unlocked", true), (store.FinishedText.text, store.Finished.enabled));

            engine.Run("MMMusicButton");
            engine.Wait(0.5f);
            Assert.Equal("Music[12]", Playing<MusicPlayerStore>());
            // Buying the last track, 13, shows All Music Unlocked and switches the preview to
            // Music[3], matching MusicPlayNumber 3.
            engine.Run("MusicBuyStarB");
            engine.Frame();
            Assert.Equal("All Music Unlocked", store.FinishedText.text);
            Assert.Equal("Music[3]", Playing<MusicPlayerStore>());

            engine.Run("press Escape");
            Assert.Equal("MainMenus03", engine.Scene);
        }
    }
}
