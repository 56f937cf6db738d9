// Stand-in for the audio processor (the device is not rebuilt): answers the client's frames on this machine.
// Usage: dotnet run --project stubs/Device [-- <port>]   (one DA0408A, UDP on all local addresses at <port>,
// default 8087, the port the client broadcasts its search to)
using System;
using System.Threading;

namespace Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8087;
            // DA0408A: model byte 14, StructUserData 2704 bytes, FIR 4 in + 8 out, 12 meters
            DeviceStandIn device = new DeviceStandIn(14, "DA0408A", 2704, 4, 8, 12);
            device.Start(port);
            Console.WriteLine("device stand-in DA0408A on all local addresses, UDP port " + device.Port + " (TCP when a search asks for it)");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
