// Stand-in for a person using the phone: the host's command interpreter over the Android stand-in's device.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.Host;
using Com.Appsflyer;
using Com.Dalvabex.Mobileads;

namespace AndroidHost
{
    /// <summary>Runs one host command a call and answers with the screen, as the host program prints it.</summary>
    public sealed class Shell : IDisposable
    {
        int eventsShown;

        Shell(Device device)
        {
            Device = device;
            eventsShown = AppsFlyerLib.Instance.TrackedEvents.Count;
        }

        public Device Device { get; }

        /// <summary>True after the quit command.</summary>
        public bool Quit { get; private set; }

        public static Shell Launch(string appAssemblyPath, string deviceId = null, string link = null) =>
            new Shell(Device.Launch(appAssemblyPath, deviceId, link));

        /// <summary>
        /// Runs the command and returns the screen after it; an unknown id or command gives an error
        /// line, and an app crash an error line before the screen.
        /// </summary>
        public string Execute(string commandLine)
        {
            try
            {
                Run(commandLine.Trim());
                return Quit ? "" : Screen();
            }
            catch (HostException e)
            {
                return "error: " + e.Message + Environment.NewLine;
            }
            catch (AppCrashException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return "error: " + e.Message + Environment.NewLine + Screen();
            }
        }

        void Run(string line)
        {
            var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            string Arg(int i) => i < words.Length ? words[i] : throw new HostException($"'{words[0]}' needs more arguments");
            int Number(int i) => int.TryParse(Arg(i), NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : throw new HostException($"'{words[i]}' is not a number");
            int? Optional(int i) => i < words.Length ? Number(i) : (int?)null;
            switch (words.FirstOrDefault())
            {
                case null:
                case "screen": Device.WaitForIdle(); break;
                case "tap": Device.Tap(Arg(1), Optional(2), Optional(3)); break;
                case "longtap": Device.LongTap(Arg(1), Optional(2)); break;
                case "menu": Device.SelectMenuItem(Arg(1)); break;
                case "context": Device.SelectContextItem(Arg(1)); break;
                case "back": Device.Back(); break;
                case "drag": Device.Drag(Arg(1), Number(2), Number(3)); break;
                case "scroll": Device.Scroll(Arg(1), Number(2)); break;
                case "open": Device.OpenLink(Arg(1)); break;
                case "network":
                    if (Arg(1) != "on" && Arg(1) != "off")
                        throw new HostException("network takes on or off");
                    Device.SetNetwork(Arg(1) == "on");
                    break;
                case "media":
                    var command = Arg(1);
                    string argument = null;
                    if (command == "channel")
                        argument = Arg(2);
                    else if (command == "search")
                        argument = line.Substring(line.IndexOf("search", StringComparison.Ordinal) + 6).Trim();
                    Device.SendMediaCommand(command, argument);
                    break;
                case "wait":
                    if (!double.TryParse(Arg(1), NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) || seconds < 0)
                        throw new HostException($"'{words[1]}' is not a number of seconds");
                    Device.Wait(seconds);
                    break;
                case "quit": Quit = true; break;
                default: throw new HostException($"unknown command '{words[0]}'");
            }
        }

        // The device's screen, the ads loaded or playing, then the analytics events tracked since the last screen.
        string Screen()
        {
            var text = new StringBuilder(Device.RenderScreen());
            foreach (var ad in DalvaBexAd.Active)
                text.AppendLine(ad.IsPlaying || ad.Position > TimeSpan.Zero
                    ? $"ad: {ad.AdUnitId} {(ad.IsPlaying ? "playing" : "paused")} {ad.Position.TotalSeconds:0.0}s/{ad.Duration.TotalSeconds:0.0}s"
                    : $"ad: {ad.AdUnitId} loaded");
            var events = AppsFlyerLib.Instance.TrackedEvents;
            for (; eventsShown < events.Count; eventsShown++)
            {
                var (name, values) = events[eventsShown];
                text.Append("event: ").Append(name);
                if (values.Count > 0)
                    text.Append(' ').Append(string.Join(" ", values.Select(v => $"{v.Key}={v.Value}")));
                text.AppendLine();
            }
            return text.ToString();
        }

        public void Dispose() => Device.Dispose();
    }
}
