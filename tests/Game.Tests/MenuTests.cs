/*
 * Drives an area menu opened from the hub through math choice, puppy and music browsing, options
 * and the exits. Assertions read canvases, texts, image alphas, GlobalX values, saved PlayerPrefs
 * and the playing clip. Browsing clicks are followed by Wait(0.5f) before the name is read.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>An area's menu (MainMenus .. MainMenus05).</summary>
    public class MenuTests : GameTest
    {
        /// <summary>
        /// Set by OpenMenu and still read after the menu's scene has been replaced.
        /// </summary>
        MainMenu00 menu;

        void OpenMenu()
        {
            // Expects the hub to be the loaded scene, and opens the first area's menu.
            engine.Run("WaterWoodsButton");
            menu = engine.Script<MainMenu00>();
        }

        [Fact]
        public void ChooseMathPuppyAndMusicThenStartTheRace()
        {
            StartUp();
            GlobalX.PuppyUnlocked04 = true;
            GlobalX.MusicUnlocked05 = true;
            OpenMenu();
            Assert.True(menu.CanSelect.enabled);
            Assert.Equal("DioJi", menu.PuppyName.text);
            engine.Run("StartButton");
            Assert.True(menu.CanGMnu1.enabled);
            // The first math type starts with its "on" image visible and its "off" image
            // transparent.
            Assert.Equal((255, 0), ((int)((Color32)menu.SM01On.color).a, (int)((Color32)menu.SM01Off.color).a));
            engine.Run("SelectMath01");
            engine.Run("MathNext");
            // After these clicks MathNext keeps the first page. Once types 2 and 4 are chosen it
            // moves on, with two math types counted.
            Assert.True(menu.CanGMnu1.enabled);
            engine.Run("SelectMath02");
            engine.Run("SelectMath04");
            engine.Run("MathNext");
            Assert.True(menu.CanGMnu2.enabled);
            Assert.Equal(2L, GlobalX.TotalMathTypes);
            Assert.True(GlobalX.SM02OnOff && GlobalX.SM04OnOff && !GlobalX.SM01OnOff);

            engine.Run("NextPuppy");
            engine.Wait(0.5f);
            Assert.Equal("Goldie", menu.PuppyName.text);
            Assert.Equal(3L, GlobalX.SRPuppyselectedWW);

            engine.Run("PuppSelectBack");
            engine.Run("SelectMathBack");
            engine.Run("AreaMusicButton");
            Assert.True(menu.CanAreaMusic.enabled);
            engine.Run("NextMusic");
            engine.Wait(0.5f);
            Assert.Equal("Sunny Islands", menu.MusicName.text);
            // The fifth placeholder clip of the 13-clip Music array is playing.
            Assert.Equal("Music[4]", Playing<MusicSoundController>());

            engine.Run("LoadGameButton");
            Assert.Equal("WaterWoods", engine.Scene);
            Assert.Equal(1L, GlobalX.AreaNumber);
        }

        [Fact]
        public void PuppyAndMusicBrowsingStartsFromTheSavedPickSkipsLockedOnesAndWraps()
        {
            StartUp();
            GlobalX.PuppyUnlocked09 = GlobalX.PuppyUnlocked13 = true;
            GlobalX.MusicUnlocked04 = GlobalX.MusicUnlocked13 = true;
            GlobalX.SRPuppyselectedWW = 8;
            OpenMenu();
            // The saved pick 8 opens on "Dot". Locked puppies are skipped, and DioJi after Hue
            // shows the list wrapping around.
            Assert.Equal("Dot", menu.PuppyName.text);
            foreach ((string click, string puppy) in new[] { ("NextPuppy", "Hue"), ("NextPuppy", "DioJi"), ("PrevPuppy", "Hue"), ("PrevPuppy", "Dot") })
            {
                engine.Run(click);
                engine.Wait(0.5f);
                Assert.Equal(puppy, menu.PuppyName.text);
            }
            foreach ((string click, string track) in new[] { ("NextMusic", "Bunny Is So Funny"), ("NextMusic", "Little Rosie"), ("NextMusic", "Sun Will Shine"), ("PrevMusic", "Little Rosie") })
            {
                engine.Run(click);
                engine.Wait(0.5f);
                Assert.Equal(track, menu.MusicName.text);
            }
            // The last of the 13 placeholder clips is playing after the final browse.
            Assert.Equal("Music[12]", Playing<MusicSoundController>());
        }

        [Fact]
        public void OptionsSetLevelsAndVolumesAndSaveAndLeavingHidesEveryTab()
        {
            StartUp();
            OpenMenu();
            engine.Run("OptionsButton");
            Assert.True(menu.CanOptions01.enabled);
            Assert.False(menu.OPMnuA01S01.interactable);
            engine.Run("OptionsB02");
            Assert.True(menu.CanOptions02.enabled && !menu.CanOptions01.enabled);
            engine.Run("Plus0x50");
            engine.Run("Minus0x20");
            engine.Run("TimesB03");
            engine.Run("DivideB02");
            engine.Run("AiB02");
            engine.Run("QuestionsB01");
            // The six levels set by the clicks above, in the order they were clicked.
            Assert.Equal((3L, 1L, 2L, 1L, 1L, 1L), (GlobalX.PlusLevel, GlobalX.MinusLevel, GlobalX.TimesLevel, GlobalX.DivideLevel, GlobalX.AILevel, GlobalX.TotalQustions));
            Assert.False(menu.OpMnuPlus04.interactable);
            Assert.True(menu.OpMnuPlus01.interactable);
            Assert.False(menu.OPMnuQuest02.interactable);

            // The slider is found by field name. The effects source then plays its first clip at
            // the new volume.
            engine.Run("slide SoundFX 0.5");
            AudioSource effects = engine.Script<SoundFXController>().GetComponent<AudioSource>();
            Assert.Equal(("SFX[0]", 0.5f), (effects.playing.name, effects.volume));
            engine.Run("slide SoundMusic 0.3");
            Assert.Equal(0.3f, engine.Script<MusicSoundController>().GetComponent<AudioSource>().volume);

            engine.Run("OptionsB04");
            // The saving text is read right after the click, with one frame already run, and must
            // be gone after one more frame.
            Assert.Equal("Saving...", menu.LoadTxt.text);
            // PlusLevel is stored as a string and FXVolume as a float, so each getter reads its
            // own type.
            Assert.Equal("3", PlayerPrefs.GetString("PlusLevel"));
            Assert.Equal(0.5f, PlayerPrefs.GetFloat("FXVolume"));
            engine.Frame();
            Assert.Equal("", menu.LoadTxt.text);
            Assert.True(menu.CanSelect.enabled);

            engine.Run("OptionsButton");
            engine.Run("OptionsB05");
            Assert.True(menu.CanOptions04.enabled);
            // Leaving for the store must hide the open options tab and show the loading cover on
            // the old menu.
            engine.Run("StoreButton");
            Assert.Equal("StoreWindows", engine.Scene);
            Assert.False(menu.CanOptions04.enabled);
            Assert.True(menu.Loading.enabled);
        }

        [Fact]
        public void MenuLeadsBackToTheHubAndToTheCredits()
        {
            StartUp();
            OpenMenu();
            engine.Run("StarCentralButton");
            Assert.Equal("CenterStar", engine.Scene);
            engine.Run("WaterWoodsButton");
            engine.Run("CreditsButton");
            Assert.Equal("Credits", engine.Scene);
            engine.Run("ExitButton");
            engine.Run("WaterWoodsButton");
            // Escape from the reopened menu goes straight back to the hub.
            engine.Run("press Escape");
            Assert.Equal("CenterStar", engine.Scene);
        }
    }
}
