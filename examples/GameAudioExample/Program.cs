using System;

namespace GameAudioExample
{
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("game audio example: the game audio classes are not in the build yet");
        }
    }
}
