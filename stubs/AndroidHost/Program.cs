// Stand-in for the phone's owner: launches the app and turns standard input lines into touches, keys and system events.
using System;

namespace AndroidHost
{
    static class Program
    {
        const string Usage = "usage: dotnet AndroidHost.dll [--device-id ID] APP.dll";

        static int Main(string[] args)
        {
            string deviceId = null, app = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--device-id" && i + 1 < args.Length)
                    deviceId = args[++i];
                else if (app == null && !args[i].StartsWith("--"))
                    app = args[i];
                else
                {
                    Console.Error.WriteLine(Usage);
                    return 2;
                }
            }
            if (app == null)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            Shell shell;
            try
            {
                shell = Shell.Launch(app, deviceId);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("error: the app could not start: " + e);
                return 1;
            }
            using (shell)
            {
                Console.Write(shell.Execute("screen"));
                string line;
                while (!shell.Quit && (line = Console.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0)
                        continue;
                    Console.WriteLine();
                    Console.Write(shell.Execute(line));
                }
            }
            return 0;
        }
    }
}
