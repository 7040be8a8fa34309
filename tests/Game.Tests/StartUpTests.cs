/*
 * Checks the launch path through the splash scenes, the saving of progress and options and their
 * return on a new run, and the graphics quality menu. NewRun starts over from Splash with GlobalX
 * cleared, so anything read after it must have come back from PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>Start-up, saving and loading progress, graphics quality.</summary>
    public class StartUpTests : GameTest
    {
        [Fact]
        public void SplashFadesInThenLoadsProgressAndGoesToResolutionOnAFirstRunAndToTheHubAfter()
        {
            engine.Load("Splash");
            // After two seconds the splash is still fading in, so its image alpha sits between 0.3
            // and 0.9.
            engine.Wait(2f);
            GameStartControl2 splash = engine.Script<GameStartControl2>();
            Assert.Equal("Starting up...", splash.StartText.text);
            Assert.InRange(splash.FadeInImg01.color.a, 0.3f, 0.9f);
            RunUntil(() => engine.Scene == "Splash2");
            engine.Frame();
            Assert.True(GlobalX.InitalLoadEnded);
            Assert.False(GlobalX.IsLoading);
            // Splash2 holds for at least 11 seconds and moves on within 2 more; a first run goes
            // to Resolution with the first puppy already unlocked.
            engine.Wait(11f);
            Assert.Equal("Splash2", engine.Scene);
            RunUntil(() => engine.Scene != "Splash2", 2f);
            Assert.Equal("Resolution", engine.Scene);
            Assert.True(GlobalX.PuppyUnlocked01);

            // After LoadMainMenu, a new run skips Resolution and lands in CenterStar.
            engine.Run("LoadMainMenu");
            NewRun("Splash");
            RunUntil(() => engine.Scene != "Splash" && engine.Scene != "Splash2");
            Assert.Equal("CenterStar", engine.Scene);
        }

        [Fact]
        public void FirstRunWritesTheDefaultsAndASaveComesBackOnTheNextRun()
        {
            StartUp();
            // The first-run defaults are FX volume 1 and music 0.25, with the first-run flag and
            // FX volume written to PlayerPrefs.
            Assert.Equal(1f, GlobalX.FXVolume);
            Assert.Equal(0.25f, GlobalX.MusicVolume);
            Assert.Equal(1, PlayerPrefs.GetInt("IsFirstRun"));
            Assert.Equal(1f, PlayerPrefs.GetFloat("FXVolume"));

            GlobalX.MyGoldStars = 12;
            GlobalX.MySilverStars = 3;
            GlobalX.MyBronzeStars = 4;
            GlobalX.MyStarCoins = 1200;
            GlobalX.PuppyUnlocked05 = true;
            GlobalX.MusicUnlocked07 = true;
            GlobalX.AreaUnlocked03 = true;
            GlobalX.SRPuppyselectedWW = 4;
            GlobalX.MusicPlayNumber = 6;
            engine.Run("WaterWoodsButton");
            // Option buttons do not store their suffix: AiB04 stores level 3, QuestionsB03 2,
            // Plus0x20 2, Minus0x100 3, TimesB02 1 and DivideB04 3, as the later check shows.
            foreach (string click in new[] { "OptionsButton", "AiB04", "QuestionsB03", "Plus0x20", "Minus0x100", "TimesB02", "DivideB04", "slide SoundMusic 0.5", "slide SoundFX 0.75", "OptionsB04" })
            {
                engine.Run(click);
            }
            Assert.False(GlobalX.IsSaving);

            NewRun("Splash");
            // Straight after NewRun the gold total is back to 0; it returns only once the splash
            // has loaded the save and reached CenterStar.
            Assert.Equal(0, GlobalX.MyGoldStars);
            RunUntil(() => engine.Scene == "CenterStar");
            Assert.Equal((12L, 3L, 4L, 1200L), (GlobalX.MyGoldStars, GlobalX.MySilverStars, GlobalX.MyBronzeStars, GlobalX.MyStarCoins));
            Assert.True(GlobalX.PuppyUnlocked05 && GlobalX.MusicUnlocked07 && GlobalX.AreaUnlocked03);
            // The neighbouring unlocks stay off, so only the fields that were set come back.
            Assert.False(GlobalX.PuppyUnlocked06 || GlobalX.MusicUnlocked08 || GlobalX.AreaUnlocked04);
            Assert.Equal((4L, 6L), (GlobalX.SRPuppyselectedWW, GlobalX.MusicPlayNumber));
            Assert.Equal((3L, 2L, 2L, 3L, 1L, 3L), (GlobalX.AILevel, GlobalX.TotalQustions, GlobalX.PlusLevel, GlobalX.MinusLevel, GlobalX.TimesLevel, GlobalX.DivideLevel));
            Assert.Equal((0.5f, 0.75f), (GlobalX.MusicVolume, GlobalX.FXVolume));
            // One frame lets the music controller apply the loaded volume to its AudioSource.
            engine.Frame();
            Assert.Equal(0.5f, engine.Script<MusicSoundController>().GetComponent<AudioSource>().volume);
        }

        [Fact]
        public void QualityButtonsApplyTheLevelAndOnlyLoadMainMenuStoresIt()
        {
            StartUp();
            engine.Run("ResolutionManager");
            Assert.Equal("Resolution", engine.Scene);
            ResolutionCanger menu = engine.Script<ResolutionCanger>();
            engine.Run("BResolutions 5");
            Assert.Equal(5, QualitySettings.GetQualityLevel());
            Assert.False(menu.ButtonMaximum.interactable);
            Assert.True(menu.ButtonVeryLow.interactable);
            Assert.Equal("Applying Settings please wait...", menu.SettingIt.text);

            // While the applying text is up, another choice is ignored; after 3.1 seconds the text
            // is empty and the same choice takes effect.
            engine.Run("BResolutions 1");
            Assert.Equal(5, QualitySettings.GetQualityLevel());
            engine.Wait(3.1f);
            Assert.Equal("", menu.SettingIt.text);
            engine.Run("BResolutions 1");
            Assert.Equal(1, QualitySettings.GetQualityLevel());

            // Escape keeps the applied level but stores nothing; only LoadMainMenu writes
            // HasSetGraphics and MyGraphicsLevel, which the next run applies.
            engine.Run("press Escape");
            Assert.Equal("CenterStar", engine.Scene);
            Assert.Equal(0, PlayerPrefs.GetInt("MyGraphicsLevel"));

            engine.Run("ResolutionManager");
            engine.Run("BResolutions 4");
            engine.Run("LoadMainMenu");
            Assert.Equal("CenterStar", engine.Scene);
            Assert.Equal((1, 4), (PlayerPrefs.GetInt("HasSetGraphics"), PlayerPrefs.GetInt("MyGraphicsLevel")));

            NewRun("Splash");
            RunUntil(() => engine.Scene == "CenterStar");
            Assert.Equal(4, QualitySettings.GetQualityLevel());
        }
    }
}
