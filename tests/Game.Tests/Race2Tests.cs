/*
 * Drives whole rounds of the GameStage2 races through the test engine: each test unlocks the two
 * areas, opens a race through a chain of button names, then answers questions and reads labels,
 * canvases, GlobalX fields and PlayerPrefs. A question is on screen at GameStage 10, and a round
 * has ended at 17. After a round ends, ExitToMenuEnd and LoadGameButton reload the scene, so stage
 * must be fetched again before the next round.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>A round in RainbowHills or MtScooter (GameStage2).</summary>
    public class Race2Tests : RaceTest
    {
        /// <summary>
        /// Start-up runs first and the area flags are set after it, so the RainbowHills and
        /// MtScooter buttons are open when OpenRace clicks them.
        /// </summary>
        void UnlockHillsAndScooter()
        {
            StartUp();
            GlobalX.AreaUnlocked04 = GlobalX.AreaUnlocked05 = true;
        }

        [Fact]
        public void ARoundOfEquationsPausesWithEscapeEndsWithStarsByLengthAndEscapeLeaves()
        {
            UnlockHillsAndScooter();
            OpenRace("RainbowHillsButton");
            Assert.Equal("RainbowHills", engine.Scene);
            // 5.1 seconds covers the whole countdown, so the start label already reads Go!! and
            // the first answer counts.
            engine.Wait(5.1f);
            Assert.Equal("Go!!", Text("StartTxt"));
            Answer(true);
            RunUntil(() => GlobalX.GameStage == 10);
            Assert.True(Field<Canvas>("CanvasPlaying2").enabled);
            Assert.Equal("+", Text("A01Operator"));
            // Two seconds of play should move the shown timer by 20 tenths; 19 is allowed for a
            // frame that falls on the edge.
            int shown = ShownTenths();
            engine.Wait(2f);
            Assert.InRange(ShownTenths() - shown, 19, 20);

            engine.Run("press Escape");
            Assert.True(GlobalX.IsPaused && Field<Canvas>("CanvasPaused").enabled);
            engine.Wait(1f);
            Assert.Equal(10L, GlobalX.GameStage);
            engine.Run("press Escape");
            Assert.False(GlobalX.IsPaused);

            // The answer given after Go!! plus these 24 make 25 correct with none wrong, which the
            // end screen shows as a perfect round with the x5 bonus.
            PlayRound(24);
            Assert.Equal(("25", "0", "x5", "Perfect!!!"), (Text("EtCorrect"), Text("EtIncorrect"), Text("Etbonus"), Text("EtPerfect")));
            Assert.Equal(("1", "5", "0"), (Text("EtGold"), Text("EtSilver"), Text("EtBronze")));
            Assert.Equal((1L, 5L, 0L), (GlobalX.MyGoldStars, GlobalX.MySilverStars, GlobalX.MyBronzeStars));
            Assert.Equal("1", PlayerPrefs.GetString("MyGoldStars"));

            // Leaving the end screen keeps the star totals as they were, so the round's stars are
            // not added a second time.
            engine.Run("press Escape");
            Assert.Equal("MainMenus04", engine.Scene);
            Assert.Equal((1L, 5L, 0L), (GlobalX.MyGoldStars, GlobalX.MySilverStars, GlobalX.MyBronzeStars));
        }

        /// <summary>Times questions keep the style their zero guards saw, so no hidden factor stands beside a 0 (one question in some 250 showed it).</summary>
        [Fact]
        public void MixedStyleDrawsAStyleForEachQuestionAndKeepsItWhileBuildingIt()
        {
            UnlockHillsAndScooter();
            OpenRace("MtScooterButton", "OptionsButton", "QuestionsB03", "OptionsB04", "StartButton", "SelectMath01", "SelectMath03", "MathNext");
            Assert.Equal("MtScooter", engine.Scene);
            HashSet<string> layouts = new HashSet<string>();
            for (int q = 0; q < 1500; q++)
            {
                // Every 50th question the round is over, so the scene is reloaded and stage is
                // pointed at the new GameStage2.
                if (q > 0 && q % 50 == 0)
                {
                    RunUntil(() => GlobalX.GameStage == 17, 10f);
                    engine.Run("ExitToMenuEnd");
                    engine.Run("LoadGameButton");
                    stage = engine.Script<GameStage2>();
                }
                RunUntil(() => GlobalX.GameStage == 10, 10f);
                // Each question is keyed by its layout: either the equations canvas, or the index
                // of the hidden (null) part, which is -1 if Question holds no null.
                layouts.Add(Field<Canvas>("CanvasPlaying2").enabled ? "equations" : "? at " + System.Array.IndexOf(Question(), null));
                Answer(true);
            }
            Assert.True(layouts.Count >= 3, string.Join(", ", layouts));
            engine.Run("ExitToMenu");
            Assert.Equal("MainMenus05", engine.Scene);
        }

        [Fact]
        public void WrongEquationsForSmallSumsNeverShowANegativeNumber()
        {
            UnlockHillsAndScooter();
            OpenRace("RainbowHillsButton", "OptionsButton", "QuestionsB03", "OptionsB04");
            for (int round = 0; round < 2; round++)
            {
                for (int q = 0; q < 50; q++)
                {
                    RunUntil(() => GlobalX.GameStage == 10, 10f);
                    IEnumerable<string> numbers = Enumerable.Range(1, 4).SelectMany(b => new[] { Text("A0" + b + "Number01"), Text("A0" + b + "Number02") });
                    Assert.DoesNotContain(numbers, n => n.StartsWith("-"));
                    Answer(true);
                }
                RunUntil(() => GlobalX.GameStage == 17, 10f);
                engine.Run("ExitToMenuEnd");
                engine.Run("LoadGameButton");
                stage = engine.Script<GameStage2>();
            }
        }

        [Fact]
        public void APerfectHardRoundWithPuppiesOneToNineteenUnlocksWunAndAddsCoins()
        {
            UnlockHillsAndScooter();
            // Every public static PuppyUnlocked field except PuppyUnlocked20 is set through
            // reflection, so only that puppy is left to win.
            foreach (System.Reflection.FieldInfo puppy in typeof(GlobalX).GetFields().Where(f => f.Name.StartsWith("PuppyUnlocked") && f.Name != "PuppyUnlocked20"))
            {
                puppy.SetValue(null, true);
            }
            GlobalX.MyStarCoins = 7;
            string[] hard = { "OptionsButton", "AiB02", "QuestionsB03", "Plus0x10", "Minus0x20", "TimesB02", "DivideB02", "OptionsB04", "StartButton", "SelectMath02", "SelectMath03", "SelectMath04", "MathNext" };
            OpenRace("RainbowHillsButton", hard);
            // Played with the second argument, this round unlocks nothing and leaves the seven
            // coins as they were.
            PlayRound(50, 50);
            Assert.False(GlobalX.PuppyUnlocked20);
            Assert.Equal(7L, GlobalX.MyStarCoins);

            engine.Run("ExitToMenuEnd");
            engine.Run("LoadGameButton");
            stage = engine.Script<GameStage2>();
            // A perfect round after the reload unlocks puppy 20 and adds 20 coins: 7 becomes 27,
            // stored as the string "27", while the unlock is stored as the int 1.
            PlayRound(50);
            Assert.Equal(("x5", "Perfect!!!"), (Text("Etbonus"), Text("EtPerfect")));
            Assert.True(GlobalX.PuppyUnlocked20);
            Assert.Equal(27L, GlobalX.MyStarCoins);
            Assert.Equal((1, "27"), (PlayerPrefs.GetInt("PuppyUnlocked20"), PlayerPrefs.GetString("MyStarCoins")));
        }
    }
}
