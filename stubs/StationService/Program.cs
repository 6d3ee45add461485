// Stands in for the station's web service: starts the server from the command line.
using System;
using System.Threading;

namespace StationService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var port = 0;
            string dataPath = null;
            for (var i = 0; i < args.Length; i += 2)
            {
                var value = i + 1 < args.Length ? args[i + 1] : null;
                if (args[i] == "--port" && int.TryParse(value, out port))
                    continue;
                if (args[i] == "--data" && value != null)
                {
                    dataPath = value;
                    continue;
                }
                Console.Error.WriteLine("usage: StationService [--port N] [--data PATH]");
                return 2;
            }

            using var server = Server.Start(port, dataPath);
            Console.WriteLine($"Station service listening at {server.BaseAddress}");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
