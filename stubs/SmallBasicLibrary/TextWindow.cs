// Stand-in replacement of the Small Basic runtime library: only the members that
// src/_SmallBasicProgram.cs calls, written from those calls. The text window is the console.
using System;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// The text window of a Small Basic program, shown on the console.
    /// </summary>
    public static class TextWindow
    {
        private static bool written;

        /// <summary>
        /// Sets the console's background colour from a colour name in any letter case.
        /// </summary>
        public static Primitive BackgroundColor
        {
            set { Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }
        }

        /// <summary>
        /// Sets the console's text colour from a colour name in any letter case.
        /// </summary>
        public static Primitive ForegroundColor
        {
            set { Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }
        }

        /// <summary>
        /// Writes the value and a line break.
        /// </summary>
        public static void WriteLine(Primitive value)
        {
            Console.WriteLine(value.ToString());
            written = true;
        }

        /// <summary>
        /// Once anything was written, prompts and waits for one key: where standard input is not
        /// a terminal, for one character or the end of input.
        /// </summary>
        public static void PauseIfVisible()
        {
            if (!written)
            {
                return;
            }
            Console.WriteLine("Press any key to continue...");
            if (Console.IsInputRedirected)
            {
                Console.In.Read();
            }
            else
            {
                Console.ReadKey(true);
            }
        }
    }
}
