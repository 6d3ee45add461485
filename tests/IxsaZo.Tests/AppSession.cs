using System;
using System.Threading;
using AndroidHost;
using StationService;
using Xunit;

// One device per process: the host stand-in runs one app at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxsaZo.Tests
{
    /// <summary>
    /// The app as the start command runs it: the station service stand-in, then the app in the host stand-in,
    /// driven by the host's commands.
    /// </summary>
    public sealed class AppSession : IDisposable
    {
        private AppSession(Server service, Shell shell)
        {
            Service = service;
            Shell = shell;
        }

        public Server Service { get; }

        public Shell Shell { get; }

        /// <summary>
        /// The host's device is the service's demo member unless another device id is given; beforeLaunch readies the
        /// service before the app first asks it anything.
        /// </summary>
        public static AppSession Start(string deviceId = null, string dataPath = null, string link = null,
            Action<Server> beforeLaunch = null)
        {
            var service = Server.Start(0, dataPath);
            beforeLaunch?.Invoke(service);
            Environment.SetEnvironmentVariable("IXSAZO_API_BASE_URL", service.BaseAddress.AbsoluteUri);
            var shell = Shell.Launch(typeof(IxsaZo.Android.Application).Assembly.Location, deviceId, link);
            return new AppSession(service, shell);
        }

        /// <summary>
        /// Runs a host command and returns the screen after it; the app must not have failed.
        /// </summary>
        public string Run(string command)
        {
            var screen = Shell.Execute(command);
            Assert.DoesNotContain("error:", screen);
            return screen;
        }

        /// <summary>
        /// The screen once it shows the text, waiting for the app's timers and players.
        /// </summary>
        public string WaitFor(string text, double seconds = 20)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            var screen = Run("screen");
            while (!screen.Contains(text) && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(100);
                screen = Run("screen");
            }
            Assert.Contains(text, screen);
            return screen;
        }

        public T OnUiThread<T>(Func<T> func) => Shell.Device.Run(func);

        public void Dispose()
        {
            Shell.Dispose();
            Service.Dispose();
        }
    }
}
