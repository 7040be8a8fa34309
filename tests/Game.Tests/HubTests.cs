/*
 * Drives the hub, the card center and the credits through Engine commands and checks scenes,
 * canvases, sprites and GlobalX values. Clicks are method names resolved by Engine.Click, and
 * "press Escape" sends one key for one frame. Placeholder sprite names such as "CardFace[0]" come
 * from Engine's array placeholders, so they show which array element a script picked.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The hub (CenterStar), the card center and the credits.</summary>
    public class HubTests : GameTest
    {
        [Fact]
        public void HubOpensTheFirstAreaAndEveryScreenAndQuits()
        {
            StartUp();
            MainAreaLoaderMenu hub = engine.Script<MainAreaLoaderMenu>();
            // The locked SunnySands entry shows the first placeholder card face.
            Assert.Equal("CardFace[0]", engine.Script<SunnySandsMnuLocked>().CardImg.sprite.name);
            // Clicking the locked area leaves the hub in place and keeps its Loading canvas
            // hidden.
            engine.Run("SunnySandsButton");
            Assert.Equal("CenterStar", engine.Scene);
            Assert.False(hub.Loading.enabled);

            engine.Run("WaterWoodsButton");
            Assert.Equal("MainMenus", engine.Scene);
            Assert.Equal((0L, 1L, 0L), (GlobalX.PresentMathStyle, GlobalX.ReturnToArea, GlobalX.PlayArea));
            engine.Run("press Escape");
            // Each pair is a click and the scene it must open, and Escape must return to the hub
            // every time. "LoadExampleLevel Credits" passes "Credits" as the method's argument.
            foreach ((string click, string scene) in new[] { ("StoreButton", "StoreWindows"), ("CardButton", "CardCenter"), ("CreditsButton", "Credits"), ("ResolutionManager", "Resolution"), ("LoadExampleLevel Credits", "Credits") })
            {
                engine.Run(click);
                Assert.Equal(scene, engine.Scene);
                engine.Run("press Escape");
                Assert.Equal("CenterStar", engine.Scene);
            }
            Assert.Equal(0L, GlobalX.ReturnToArea);
            // QuitProgram is bound to BQuit, which can be pressed here, so the quit request goes
            // through.
            engine.Run("QuitProgram");
            Assert.True(engine.Quit);
        }

        [Fact]
        public void UnlockedAreasOpenTheirMenusShowUnlockedCardsAndGrantTheirPuppies()
        {
            StartUp();
            GlobalX.AreaUnlocked02 = GlobalX.AreaUnlocked03 = GlobalX.AreaUnlocked04 = GlobalX.AreaUnlocked05 = true;
            string[] buttons = { "SunnySandsButton", "ByteCityButton", "RainbowHillsButton", "MtScooterButton" };
            for (int area = 2; area <= 5; area++)
            {
                // The hub is reloaded directly, and one frame runs so its scripts start before
                // CardImg is read.
                engine.Load("CenterStar");
                engine.Frame();
                // With the area unlocked, the second card face is shown instead of the first.
                Assert.Equal("CardFace[1]", engine.Script<MtScooterMnuUnlocked>().CardImg.sprite.name);
                engine.Run(buttons[area - 2]);
                Assert.Equal("MainMenus0" + area, engine.Scene);
                // For area 3 the expected tuple is (2, 3, 2).
                Assert.Equal((area - 1L, (long)area, area - 1L), (GlobalX.PresentMathStyle, GlobalX.ReturnToArea, GlobalX.PlayArea));
            }
            // Visiting areas 2 to 5 must unlock puppies 16 to 19 and leave 20 locked.
            Assert.True(GlobalX.PuppyUnlocked16 && GlobalX.PuppyUnlocked17 && GlobalX.PuppyUnlocked18 && GlobalX.PuppyUnlocked19);
            Assert.False(GlobalX.PuppyUnlocked20);
        }

        [Fact]
        public void MobileReleaseHidesQuitAndTestModeUnlocksEverything()
        {
            // These globals are set before the hub loads, so its scripts see them when they start.
            GlobalX.SystemReleaseType = 12;
            GlobalX.IsInTesting = true;
            engine.Load("CenterStar");
            engine.Frame();
            MainAreaLoaderMenu hub = engine.Script<MainAreaLoaderMenu>();
            Assert.False(hub.BQuit.enabled);
            Assert.Equal(0f, hub.SQuit.color.a);
            Assert.Equal("", hub.SQuitT.text);
            // The click is refused through Engine's BoundButtons check because BQuit is disabled,
            // so no quit is requested.
            engine.Run("QuitProgram");
            Assert.False(engine.Quit);
            Assert.Contains("refused: MainAreaLoaderMenu.BQuit", console.ToString());

            Assert.Equal((100L, 100L), (GlobalX.MyGoldStars, GlobalX.MyStarCoins));
            Assert.True(GlobalX.AreaUnlocked01 && GlobalX.AreaUnlocked05 && GlobalX.PuppyUnlocked18);
            engine.Run("MtScooterButton");
            Assert.Equal("MainMenus05", engine.Scene);
        }

        [Fact]
        public void CardCenterOpensOnlyUnlockedCards()
        {
            StartUp();
            GlobalX.PuppyUnlocked07 = true;
            engine.Run("CardButton");
            CardCenterMainController cards = engine.Script<CardCenterMainController>();
            Assert.True(cards.CanStart.enabled);
            engine.Run("ButtonPuppy");
            Assert.True(cards.CanPuppys.enabled);
            // PCSelect02 leaves the puppy list open, while PCSelect01 opens a card canvas and
            // hides the list.
            engine.Run("PCSelect02");
            Assert.True(cards.CanPuppys.enabled);
            engine.Run("PCSelect01");
            Assert.True(cards.CanPCardDioJi.enabled);
            Assert.False(cards.CanPuppys.enabled);
            engine.Run("ClosePCard");

            engine.Run("PuppiesAreaSP");
            Assert.Equal("Steam Puppies", cards.PGSelectText.text);
            Assert.Equal("CardFace02[1]", cards.CardImg02.sprite.name);
            // Converting to Color32 gives byte alphas, here 255 for the first lock and 0 for the
            // second.
            Assert.Equal((255, 0), ((int)((Color32)cards.CardLock01.color).a, (int)((Color32)cards.CardLock02.color).a));
            // In this group the roles flip: PCSelect01 keeps the list open and PCSelect02 opens a
            // card.
            engine.Run("PCSelect01");
            Assert.True(cards.CanPuppys.enabled);
            engine.Run("PCSelect02");
            Assert.True(cards.CanPCardSander.enabled);

            engine.Run("ButtonArea");
            Assert.True(cards.CanAreas.enabled);
            Assert.Equal(255, ((Color32)cards.AreaCardLock02.color).a);
            engine.Run("AreaButtonSunnySands");
            Assert.True(cards.CanAreas.enabled);
            engine.Run("AreaButtonWaterWoods");
            Assert.True(cards.CanACardWW.enabled);
            engine.Run("CloseACard");
            Assert.True(cards.CanAreas.enabled);
            engine.Run("StarCenterExit");
            Assert.Equal("CenterStar", engine.Scene);
        }

        [Fact]
        public void CreditsTurnAPageEveryIntervalInALoopAndExitLeavesOnlyTheLoadingCover()
        {
            engine.Load("Credits");
            engine.Frame();
            CreditsChanger credits = engine.Script<CreditsChanger>();
            Canvas[] pages = { credits.Show01, credits.Show02, credits.Show03, credits.Show04, credits.Show05, credits.Show06 };
            // Seven turns over six pages check the wrap: the seventh turn must bring back the
            // first page, and only one page may be on at a time.
            for (int page = 0; page < 7; page++)
            {
                // The 5.1 sits just above the TimetoShow of 5 that Engine gives the credits.
                RunUntil(() => pages[page % 6].enabled, 5.1f);
                Assert.Single(pages, p => p.enabled);
            }
            // From the first page, reaching the sixth takes five more 5-second turns, hence 25.1.
            RunUntil(() => credits.Show06.enabled, 25.1f);
            engine.Run("ExitButton");
            Assert.Equal("CenterStar", engine.Scene);
            Assert.DoesNotContain(pages, p => p.enabled);
            Assert.True(credits.Loading.enabled);
        }
    }
}
