using System;
using System.IO;

namespace Example
{
    /// <summary>
    /// Starts the game in scene Splash and runs one typed command a line from standard input,
    /// until the input ends or the game quits. Progress is kept in playerprefs.txt in the folder
    /// it runs from.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Engine engine = new Engine(Path.Combine(Environment.CurrentDirectory, "playerprefs.txt"), Console.Out);
            Console.WriteLine("Commands: wait SECONDS, press Escape, slide FIELD VALUE, show, or a script's public method (with an argument if it takes one).");
            engine.Load("Splash");
            string line;
            while (!engine.Quit && (line = Console.ReadLine()) != null)
            {
                engine.Run(line);
            }
            if (engine.Quit) Console.WriteLine("quit");
        }
    }
}
