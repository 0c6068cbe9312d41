/*
 * Reports one status through Ping to the URL in the first argument, then prints each entry that
 * SetupTempDirectories yields by index.
 */
using System;
using DeleteMe;

class Program
{
    // Example: Example.exe <service url> <app> <version> <user guid> <info>
    static void Main(string[] args)
    {
        // Fewer than five arguments throws IndexOutOfRangeException here.
        var info = new PingInfo { App = args[1], Version = args[2], UserGuid = args[3], Info = args[4] };
        var ping = new Ping();
        ping.Url = args[0];
        ping.StatusV1(info.App, info.Version, info.UserGuid, info.Info);
        Console.WriteLine("Reported " + info.App + " " + info.Version);

        var temp = new SetupTempDirectories();
        for (int i = 0; i < temp.Count(); i++)
            Console.WriteLine("Temp directory: " + temp.Get(i));
    }
}
