// Stand-in replacement of the Small Basic runtime library: only the members that
// src/_SmallBasicProgram.cs calls, written from those calls.
using System;

namespace Microsoft.SmallBasic.Library.Internal
{
    /// <summary>
    /// Starts and ends a Small Basic text-window program.
    /// </summary>
    public static class SmallBasicApplication
    {
        /// <summary>
        /// Nothing is needed to start a text-window program on the console.
        /// </summary>
        public static void BeginProgram()
        {
        }

        /// <summary>
        /// Gives the console back its own colours.
        /// </summary>
        public static void EndProgram()
        {
            Console.ResetColor();
        }
    }
}
