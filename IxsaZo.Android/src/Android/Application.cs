/*
 * Builds the app-wide IxsaZoApplication when the Android process starts, and supplies track
 * players for the shared AudioPlayer. OnCreate picks the API base address and reads the device's
 * Android ID. It then constructs the application from a config, the API client, itself as
 * track-player provider and an audio ad controller, and awaits its start-up.
 */
using System;
using Android.App;
using Android.Provider;
using Android.Runtime;
using IxsaZo.Android.Ads;
using IxsaZo.Android.Playback;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;

namespace IxsaZo.Android
{
    [Application(Label = "@string/app_name")]
    public class Application : global::Android.App.Application, ITrackPlayerProvider
    {
        public enum AppStores
        {
            GooglePlay,
            Amazon
        }

        private readonly Logger logger = LogManager.GetLogger("Application");

        public Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Set first thing in OnCreate, as BuiltInAssets reads it in a static initializer.
        /// </summary>
        public static Application Instance { get; private set; }

        public IxsaZoApplication App { get; private set; }

        /// <summary>
        /// This build's ProductTypeKey is google-play.
        /// </summary>
        public AppStores AppStore => AppStores.GooglePlay;

        public ITrackPlayer GetTrackPlayer(AudioPlayer audioPlayer)
        {
            // Each call returns a fresh player bound to the given AudioPlayer; nothing is cached
            // here.
            return new TrackPlayer { AudioPlayer = audioPlayer };
        }

        /// <summary>
        /// OnCreate is async void, so the platform regains control at the first await: App exists
        /// from then on, but may not have finished starting when activities come up.
        /// </summary>
        public override async void OnCreate()
        {
            base.OnCreate();
            Instance = this;

            // An IXSAZO_API_BASE_URL environment variable, when set, wins over the string
            // resource. Either value must be an absolute URI, or the Uri constructor throws
            // outside the try below.
            var apiBaseUrl = Environment.GetEnvironmentVariable("IXSAZO_API_BASE_URL") ?? GetString(Resource.String.api_base_url);
            var deviceId = Settings.Secure.GetString(ContentResolver, Settings.Secure.AndroidId);
            App = new IxsaZoApplication(new JR.Config(), new IxsaZoAPI(new Uri(apiBaseUrl)), deviceId, this,
                new AudioAdController());

            try
            {
                await App.Start();
            }
            catch (Exception ex)
            {
                // A failed start is only logged, so the process keeps running with whatever
                // App.Start left in place.
                logger.Error("Start-up data could not be loaded: {0}", ex);
            }
        }
    }
}
