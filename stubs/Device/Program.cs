// Stand-in for the audio processor (the device is not rebuilt): answers the client's frames on loopback.
using System;

namespace Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("device stand-in: not written yet");
            return 0;
        }
    }
}
