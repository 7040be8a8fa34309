using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>Plays a race as a player does: reads the question on screen and clicks an answer.</summary>
    public abstract class RaceTest : GameTest
    {
        protected MonoBehaviour stage;

        /// <summary>From the hub, through the area's menu with the given clicks, to the race.</summary>
        protected void OpenRace(string areaButton, params string[] menuClicks)
        {
            engine.Run(areaButton);
            foreach (string click in menuClicks) engine.Run(click);
            engine.Run("LoadGameButton");
            stage = engine.Scripts.First(s => s is GameStage || s is GameStage2);
        }

        protected T Field<T>(string name)
        {
            return (T)stage.GetType().GetField(name).GetValue(stage);
        }

        protected string Text(string name)
        {
            return Field<Text>(name).text;
        }

        /// <summary>The numbers of the question shown: first, second, result, with the one asked for as null.</summary>
        protected long?[] Question()
        {
            return new[] { "QuestionTxt01", "QuestionTxt02", "QuestionTxt03" }.Select(f => Text(f) == "?" ? (long?)null : long.Parse(Text(f))).ToArray();
        }

        /// <summary>The race time shown, in tenths of a second.</summary>
        protected int ShownTenths()
        {
            return int.Parse(Text("ShowTimeEm")) * 600 + int.Parse(Text("ShowTimeEs")) * 10 + int.Parse(Text("ShowTimeE"));
        }

        /// <summary>Division is laid out as long division: divisor, dividend, quotient.</summary>
        protected static bool Holds(string op, long a, long b, long c)
        {
            switch (op)
            {
                case "+": return a + b == c;
                case "-": return a - b == c;
                case "x": return a * b == c;
                default: return b == a * c;
            }
        }

        /// <summary>The buttons (1 to 4) whose answer or equation is right.</summary>
        protected int[] RightButtons()
        {
            if (stage is GameStage2 && Field<Canvas>("CanvasPlaying2").enabled)
            {
                long target = long.Parse(Text("A05Number"));
                return Enumerable.Range(1, 4).Where(b => Holds(Text("A0" + b + "Operator"), long.Parse(Text("A0" + b + "Number01")), long.Parse(Text("A0" + b + "Number02")), target)).ToArray();
            }
            return Enumerable.Range(1, 4).Where(b =>
            {
                long answer = long.Parse(Text("SelectTxt0" + b));
                long[] n = Question().Select(x => x ?? answer).ToArray();
                return Holds(Text("PlusMinusOperator"), n[0], n[1], n[2]);
            }).ToArray();
        }

        /// <summary>Waits for the next question and answers it, right or wrong.</summary>
        protected void Answer(bool right)
        {
            RunUntil(() => GlobalX.GameStage == 10, 10f);
            int[] buttons = RightButtons();
            Assert.Single(buttons);
            int button = right ? buttons[0] : buttons[0] % 4 + 1;
            engine.Run("Button0" + button + "Pressed");
            Assert.NotEqual(10L, GlobalX.GameStage);
        }

        /// <summary>Plays every question, the given ones wrong, then waits for the end screen and the save.</summary>
        protected void PlayRound(int questions, params int[] wrong)
        {
            for (int q = 1; q <= questions; q++) Answer(!wrong.Contains(q));
            RunUntil(() => GlobalX.GameStage == 17, 10f);
            engine.Frame();
        }
    }
}
