/*
 * Plays rounds in the GameStage races and checks the countdown, the racer's movement, pausing, the
 * end screen and star totals, which part of the equation each area hides, the number ranges for
 * each operation, and the racer names and skins.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>A round in WaterWoods, SunnySands or ByteCity (GameStage).</summary>
    public class RaceTests : RaceTest
    {
        [Fact]
        public void ARoundCountsDownMovesTheRacerEndsWithStarsAndSavesThemOnce()
        {
            StartUp();
            // Starting totals of 1, 5 and 5 let the end of the round show how the stars earned in
            // it change them.
            GlobalX.MyGoldStars = 1;
            GlobalX.MySilverStars = 5;
            GlobalX.MyBronzeStars = 5;
            OpenRace("WaterWoodsButton", "StartButton", "SelectMath02", "MathNext");
            Assert.Equal("WaterWoods", engine.Scene);
            Assert.Equal("DioJi", Text("S01Text"));
            // The countdown is timed: the start canvas is up by 1.1 seconds, Get Set by 3.1 and
            // Go!! by 5.1.
            engine.Wait(1.1f);
            Assert.True(Field<Canvas>("CanvasStart").enabled);
            engine.Wait(2f);
            Assert.Equal("Get Set", Text("StartTxt"));
            engine.Wait(2f);
            Assert.Equal("Go!!", Text("StartTxt"));

            NavMeshAgent racer = engine.Script<ScootWayNavigator>().GetComponent<NavMeshAgent>();
            // One right and one wrong answer leave the racer at checkpoint 3; after a frame the
            // agent heads for target[3], and the slider later shows the same 3.
            Answer(true);
            Answer(false);
            engine.Frame();
            Assert.Equal((1L, 1L, 3L), (GlobalX.GameCorrect, GlobalX.GameIncorrect, GlobalX.PlayerCheckpoint));
            Assert.Equal(engine.Script<ScootWayNavigator>().target[3].position.x, racer.destination.x);
            RunUntil(() => GlobalX.GameStage == 10);
            Assert.Equal(3f, Field<Slider>("S04Slider").value);
            int shown = ShownTenths();
            engine.Wait(2f);
            Assert.InRange(ShownTenths() - shown, 19, 20);
            // While paused, the time labels stay the same over two seconds.
            engine.Run("PauseButtonClicked");
            Assert.True(Field<Canvas>("CanvasPaused").enabled);
            string time = Text("ShowTimeE") + Text("ShowTimeEs");
            engine.Wait(2f);
            Assert.Equal(time, Text("ShowTimeE") + Text("ShowTimeEs"));
            engine.Run("ResumeGame");
            Assert.False(Field<Canvas>("CanvasPaused").enabled);

            // The end screen shows 23 right, 2 wrong and first place, with 0, 6 and 9 on the star
            // labels, while the totals become 2, 2 and 4; only silver and bronze are checked in
            // PlayerPrefs.
            PlayRound(23, 5);
            Assert.True(Field<Canvas>("CanvasEndGame").enabled);
            Assert.Equal(("23", "2", "1st"), (Text("EtCorrect"), Text("EtIncorrect"), Text("EtPlace")));
            Assert.Equal(("0", "6", "9"), (Text("EtGold"), Text("EtSilver"), Text("EtBronze")));
            Assert.Equal((2L, 2L, 4L), (GlobalX.MyGoldStars, GlobalX.MySilverStars, GlobalX.MyBronzeStars));
            Assert.Equal(("2", "4"), (PlayerPrefs.GetString("MySilverStars"), PlayerPrefs.GetString("MyBronzeStars")));

            // Back at MainMenus the totals are unchanged, so the stars were saved once and not
            // again on leaving.
            engine.Run("ExitToMenuEnd");
            Assert.Equal("MainMenus", engine.Scene);
            Assert.Equal((2L, 2L, 4L), (GlobalX.MyGoldStars, GlobalX.MySilverStars, GlobalX.MyBronzeStars));
        }

        /// <summary>
        /// SunnySands hides the first part of the equation and ByteCity the second, and each area
        /// returns to its own menu scene.
        /// </summary>
        [Theory]
        [InlineData("SunnySandsButton", "SunnySands", 0, "MainMenus02")]
        [InlineData("ByteCityButton", "ByteCity", 1, "MainMenus03")]
        public void EachAreaAsksForItsOwnPartOfTheEquationAndLeadsBackToItsMenu(string areaButton, string scene, int hidden, string menu)
        {
            StartUp();
            GlobalX.AreaUnlocked02 = GlobalX.AreaUnlocked03 = true;
            OpenRace(areaButton);
            Assert.Equal(scene, engine.Scene);
            Answer(true);
            RunUntil(() => GlobalX.GameStage == 10);
            Assert.Null(Question()[hidden]);
            // Leaving mid-round adds nothing: the correct count and all star totals are still zero
            // even though one answer was given.
            engine.Run("ExitToMenu");
            Assert.Equal(menu, engine.Scene);
            Assert.Equal((0L, 0L, 0L, 0L), (GlobalX.GameCorrect, GlobalX.MyGoldStars, GlobalX.MySilverStars, GlobalX.MyBronzeStars));
        }

        /// <summary>
        /// Each row pairs an operation with a level button and the largest first number that level
        /// may ask.
        /// </summary>
        [Theory]
        [InlineData("SelectMath02", "Minus0x20", "-", 20)]
        [InlineData("SelectMath03", "TimesB02", "x", 6)]
        [InlineData("SelectMath04", "DivideB04", "/", 12)]
        public void QuestionsUseTheChosenOperationWithinItsLevel(string operation, string level, string op, int largest)
        {
            StartUp();
            OpenRace("WaterWoodsButton", "OptionsButton", level, "OptionsB04", "StartButton", "SelectMath01", operation, "MathNext");
            for (int q = 0; q < 12; q++)
            {
                RunUntil(() => GlobalX.GameStage == 10, 10f);
                Assert.Equal(op, Text("PlusMinusOperator"));
                long first = Question()[0].Value;
                // Division questions start at 1 and the others at 0; for minus the second number
                // is at most the first, so the result is never negative.
                Assert.InRange(first, op == "/" ? 1 : 0, largest);
                if (op == "-") Assert.InRange(Question()[1].Value, 0, first);
                Answer(true);
            }
            Assert.Equal(12L, GlobalX.GameCorrect);
        }

        /// <summary>
        /// StartUp is not called here; PlayArea and the chosen puppy are set directly before the
        /// scene loads, so names and skins come only from those two values.
        /// </summary>
        [Fact]
        public void RacersNamesAndSkinsComeFromTheSlotScripts()
        {
            GlobalX.PlayArea = 0;
            GlobalX.SRPuppyselectedWW = 0;
            engine.Load("WaterWoods");
            engine.Frame();
            stage = engine.Script<GameStage>();
            Assert.Equal(("Digger", "Max", "Blur"), (GlobalX.Slot2Name, GlobalX.Slot3Name, GlobalX.Slot4Name));
            Assert.Equal(("Digger", "Max", "Blur"), (Text("Slot02PuppyName"), Text("Slot03PuppyName"), Text("Slot04PuppyName")));
            Assert.Equal("DaSkins[1]", engine.Script<SlotTexture02>().GetComponent<Renderer>().material.mainTexture.name);
            Assert.Equal("DaSkins[2]", engine.Script<PlayerTexture>().GetComponent<Renderer>().material.mainTexture.name);

            // PlayArea 3 with RainbowHills gives other racer names, and the player's skin follows
            // the chosen puppy index 12.
            GlobalX.PlayArea = 3;
            GlobalX.SRPuppyselectedWW = 12;
            engine.Load("RainbowHills");
            engine.Frame();
            Assert.Equal(("Prism", "Violet", "Laser"), (GlobalX.Slot2Name, GlobalX.Slot3Name, GlobalX.Slot4Name));
            Assert.Equal("DaSkins[12]", engine.Script<PlayerTexture>().GetComponent<Renderer>().material.mainTexture.name);
        }
    }
}
