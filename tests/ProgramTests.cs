/*
 * Runs private static async methods of Program through reflection and awaits them. The draw test
 * swaps the console writer and working directory, restores both in finally, then compares the
 * captured output with every other line of a file in the test binary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

namespace creepycomar.Tests
{
    public class ProgramTests
    {
        private static Task Run(string name)
        {
            MethodInfo method = typeof(Program).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static);
            // The null target works because the method is static; the result is cast to Task so
            // callers can await it.
            return (Task)method.Invoke(null, null);
        }

        [Fact]
        public async Task PlayMusicPlaysEveryNoteWithoutFault()
        {
            await Run("playMusic");
        }

        [Fact]
        public async Task DrawPrintsTheEvenLinesOfThePictureFromAnyWorkingDirectory()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string[] picture = File.ReadAllLines(Path.Combine(folder, "TOjDAV.exe"));
            string previousFolder = Directory.GetCurrentDirectory();
            TextWriter previousOut = Console.Out;
            var output = new StringWriter();
            try
            {
                // Moving away from the binary folder checks that draw finds its file without
                // relying on the current directory.
                Directory.SetCurrentDirectory(Path.GetTempPath());
                Console.SetOut(output);
                await Run("draw");
            }
            finally
            {
                Console.SetOut(previousOut);
                Directory.SetCurrentDirectory(previousFolder);
            }
            // Keeps indexes 0, 2, 4 and so on; lines A, B, C give "A" and "C", each followed by a
            // newline.
            string expected = string.Concat(picture.Where((line, n) => n % 2 == 0).Select(line => line + Environment.NewLine));
            Assert.Equal(expected, output.ToString());
        }
    }
}
