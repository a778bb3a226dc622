/*
 * Runs the built program as a child dotnet process with its standard input and output redirected,
 * then checks the report it prints. Start launches the process. Run sends one character and closes
 * input so the closing prompt is answered, then splits all output into lines. Each report test
 * runs the program afresh and finds its section by a fixed marker line. The last test reads only
 * up to the prompt and checks that the process keeps waiting until a key arrives.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
    /// <summary>
    /// Starts the built program as its users do and checks each part of the report it prints.
    /// </summary>
    public class ReportTests
    {
        private const string Prompt = "Press any key to continue...";

        private static Process Start()
        {
            // The DLL is looked up next to the test assembly. Because input is redirected, the
            // program's pause reads a character from the stream and does not wait for a console
            // key.
            var startInfo = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "ProofsAndAlgorithms.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            return Process.Start(startInfo);
        }

        /// <summary>
        /// Runs the program to its end, answering the key prompt, and returns the lines it printed.
        /// </summary>
        private static string[] Run()
        {
            using Process process = Start();
            process.StandardInput.Write("x");
            // Closing input lets that read end even without a character, so Run cannot hang on the
            // pause.
            process.StandardInput.Close();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // Empty entries are kept, so the blank line after each student block appears as an
            // empty string.
            return output.Split('\n');
        }

        [Fact]
        public void ListsEachStudentWithAgeAndFourMarks()
        {
            string[] lines = Run();
            Assert.Equal(new[] { "Student 1:Rowan", "Age : 19", "Mark : 78", "Mark : 83", "Mark : 40", "Mark : 66", "" }, lines.Take(7));
            for (int n = 1; n <= 7; n++)
            {
                string[] block = lines.Skip(7 * (n - 1)).Take(7).ToArray();
                Assert.StartsWith($"Student {n}:", block[0]);
                Assert.StartsWith("Age : ", block[1]);
                Assert.All(block.Skip(2).Take(4), line => Assert.StartsWith("Mark : ", line));
                Assert.Equal("", block[6]);
            }
            Assert.Equal("Student 7:Gideon", lines[42]);
        }

        [Fact]
        public void PrintsEachStudentsAverageAfterTheAsterisks()
        {
            string[] lines = Run();
            string[] averages = { "66.75", "66.25", "67.25", "76.25", "69.75", "61", "81.25" };
            // When the asterisk line is missing, IndexOf gives -1 and start becomes 0, so the
            // comparison fails and nothing throws.
            int start = System.Array.IndexOf(lines, new string('*', 62)) + 1;
            Assert.Equal(averages.Select((average, k) => $"Average mark for student {k + 1}: {average}"), lines.Skip(start).Take(7));
        }

        [Fact]
        public void PrintsTheAveragesHighestFirst()
        {
            string[] lines = Run();
            int start = System.Array.IndexOf(lines, "Average mark after descending order") + 1;
            Assert.Equal(new[] { "81.25", "76.25", "69.75", "67.25", "66.75", "66.25", "61" }, lines.Skip(start).Take(7));
        }

        [Fact]
        public void WaitsForAKeyAfterThePromptThenEnds()
        {
            using Process process = Start();
            string line;
            do
            {
                line = process.StandardOutput.ReadLine();
            }
            while (line != null && line != Prompt);
            Assert.Equal(Prompt, line);
            // Not exiting within one second shows that the process is blocked waiting for a key.
            Assert.False(process.WaitForExit(1000));
            process.StandardInput.Write("x");
            process.StandardInput.Flush();
            Assert.True(process.WaitForExit(10000));
            // Nothing may be printed after the key is read.
            Assert.Equal("", process.StandardOutput.ReadToEnd());
            Assert.Equal(0, process.ExitCode);
        }
    }
}
