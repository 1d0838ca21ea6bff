/*
 * Turns the console white, then runs two tasks side by side: one prints every other line of a text
 * file at a timed pace, the other beeps a 56-note tune and gives the window a new random title
 * after each note. Both tasks use the same 250/500 ms pattern plus a 70 ms gap, so the printed
 * lines roughly keep pace with the notes.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace creepycomar
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.BackgroundColor = ConsoleColor.White;
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.Black;
            Console.CursorVisible = false;
            Console.Title = "creepycomar.exe";
            Task.Run(draw);
            Task.Run(playMusic);
            // Blocks until a key is pressed; the thread-pool tasks do not keep the process alive,
            // so a key press stops the drawing and the music at once.
            Console.ReadKey();
        }
        private static async Task draw()
        {
            // Resolved against the executable's folder, whatever the working directory.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TOjDAV.exe");
            string[] data = File.ReadAllLines(path);
            // Holds one entry per printed line, the same as the note durations, so each line stays
            // for as long as its note plus the 70 ms gap.
            int[] delay = { 250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500 };
            int i = 0;
            int nol = 0;
            foreach (string x in data)
            {
                if (nol % 2 == 0)//get all even lines
                {
                    Console.WriteLine(x);
                    await Task.Delay(delay[i] + 70);
                    i++;
                }
                nol++;
            }
        }
        private static async Task playMusic()
        {
            int[] notes = { 261, 261, 392, 392, 440, 440, 392, 349, 349, 329, 329, 293, 293, 261, 261, 261, 392, 392, 440, 440, 392, 349, 349, 329, 329, 293, 293, 261, 392, 392, 349, 349, 329, 329, 293, 392, 392, 349, 349, 329, 329, 293, 261, 261, 392, 392, 440, 440, 392, 349, 349, 329, 329, 293, 293, 261 };
            int[] duration = { 250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500,250,250,250,250,250,250,500};

            for (int i = 0; i < notes.Length; i++)
            {
                // Beep blocks for the whole duration, so each step takes the note length plus 70
                // ms.
                Console.Beep(notes[i], duration[i]);
                await Task.Delay(70);
                Random rastgele = new Random();
                string harfler = "ABCDEFGHIJKLMNOPRSTUVYZabcdefghijklmnoprstuvyz0123456789";
                string consoleName = "";
                // Each of the six characters is drawn at random from harfler, for example giving a
                // title like "a3Kz0P.exe".
                for (int j = 0; j < 6; j++)
                {
                    consoleName += harfler[rastgele.Next(harfler.Length)];
                }
                Console.Title = consoleName + ".exe";
            }
        }
    }
}
