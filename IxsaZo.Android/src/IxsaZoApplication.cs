using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using IxsaZo.Ads;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Network;
using IxsaZo.Playback;
using static IxsaZo.Api.IxsaZoAPI;

namespace IxsaZo
{
    /// <summary>
    /// The app's data from the station's web service: the member session, settings, channels and
    /// favourites. Changes are raised on the thread that makes them; awaits resume on the caller's
    /// context, which in the app is the UI thread.
    /// </summary>
    public class IxsaZoApplication : INotifyPropertyChanged
    {
        private readonly Logger logger = LogManager.GetLogger("IxsaZoApplication");
        private readonly string deviceId;
        private readonly TaskCompletionSource<bool> settingsLoaded =
            new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        private IxsaZoAPI.MemberSession memberSession;
        private NetworkSettings networkSettings;
        private List<AdBlock> adBlocks;
        private List<Channel> allChannels;
        private List<ChannelFilter> channelFilters;
        private List<Channel> favoriteChannels;
        private Task favoritesSaving = Task.CompletedTask;
        private bool renewingSession;

        public IxsaZoApplication(IConfig config, IxsaZoAPI api, string deviceId, ITrackPlayerProvider trackPlayerProvider,
            IAudioAdController audioAdController)
        {
            Config = config;
            Api = api;
            this.deviceId = deviceId;
            Instance = this;
            ScheduledEventMonitor = new ScheduledEventMonitor(this);
            AudioPlayer = new AudioPlayer(this, trackPlayerProvider);
            if (audioAdController != null)
                AdManager = new AdManager(this, audioAdController);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public static IxsaZoApplication Instance { get; private set; }

        public IConfig Config { get; }

        public IxsaZoAPI Api { get; }

        public AudioPlayer AudioPlayer { get; }

        public ScheduledEventMonitor ScheduledEventMonitor { get; }

        public AdManager AdManager { get; }

        public IxsaZoAPI.MemberSession MemberSession
        {
            get => memberSession;
            private set => Set(ref memberSession, value);
        }

        public NetworkSettings NetworkSettings
        {
            get => networkSettings;
            private set => Set(ref networkSettings, value);
        }

        public List<AdBlock> AdBlocks
        {
            get => adBlocks;
            private set => Set(ref adBlocks, value);
        }

        public List<Channel> AllChannels
        {
            get => allChannels;
            private set => Set(ref allChannels, value);
        }

        public List<ChannelFilter> ChannelFilters
        {
            get => channelFilters;
            private set => Set(ref channelFilters, value);
        }

        public List<Channel> FavoriteChannels
        {
            get => favoriteChannels;
            private set => Set(ref favoriteChannels, value);
        }

        public bool ApplicationActive { get; set; }

        public NetworkType ActiveNetworkType { get; set; } = NetworkType.WiFi;

        public bool ShouldShowPurchasedTracksAlert { get; set; } = true;

        /// <summary>
        /// Loads, in turn, a guest session for this device, the settings and ad blocks, the
        /// channels, the styles and the favourites.
        /// </summary>
        public async Task Start()
        {
            // The app has no sign-in screen: the device's guest session is its member.
            var session = MemberSession = await DefaultRetryPolicy.ExecuteAsync(() => Api.CreateGuestSession(deviceId));
            NetworkSettings = await DefaultRetryPolicy.ExecuteAsync(() => Api.GetNetworkSettings(session.Key));
            AdBlocks = await DefaultRetryPolicy.ExecuteAsync(() => Api.GetAdBlocks(session.Key));
            settingsLoaded.TrySetResult(true);
            AllChannels = await DefaultRetryPolicy.ExecuteAsync(() => Api.GetChannels(session.Key));
            ChannelFilters = await DefaultRetryPolicy.ExecuteAsync(() => Api.GetChannelFilters(session.Key));
            await RefreshFavorites();
        }

        /// <summary>
        /// Done once the network settings and ad blocks are in.
        /// </summary>
        public Task WaitForSettings() => settingsLoaded.Task;

        public async Task RefreshFavorites()
        {
            // A save still on its way would otherwise be read back as the list before it.
            await favoritesSaving;
            var session = MemberSession;
            FavoriteChannels = await DefaultRetryPolicy.ExecuteAsync(() => Api.GetFavorites(session.Key, session.Member.ApiKey));
        }

        /// <summary>
        /// Shows the list at once, then replaces the member's favourites on the service with it.
        /// </summary>
        public Task SetFavorites(List<Channel> favorites)
        {
            FavoriteChannels = favorites;
            return favoritesSaving = SaveFavorites(favoritesSaving, favorites);
        }

        public bool ChannelIsFavorite(Channel channel) => FavoriteChannels?.Any(c => c.Id == channel.Id) ?? false;

        public void ToggleFavorite(Channel channel)
        {
            var favorites = FavoriteChannels ?? new List<Channel>();
            SetFavorites(ChannelIsFavorite(channel)
                ? favorites.Where(c => c.Id != channel.Id).ToList()
                : favorites.Append(channel).ToList());
        }

        /// <summary>
        /// The service refused the session: it is ended, and a new guest session is started.
        /// </summary>
        public async void HandleApiRequestForbidden()
        {
            // Several refused requests need one new session; another would end the one before it.
            if (renewingSession)
                return;
            renewingSession = true;
            MemberSession = null;
            try
            {
                MemberSession = await DefaultRetryPolicy.ExecuteAsync(() => Api.CreateGuestSession(deviceId));
            }
            catch (Exception ex)
            {
                logger.Error("Starting a new guest session failed {0}", ex);
            }
            finally
            {
                renewingSession = false;
            }
        }

        private async Task SaveFavorites(Task previous, List<Channel> favorites)
        {
            // Saves go one after another, so the service ends up with the newest list.
            await previous;
            try
            {
                var session = MemberSession;
                await DefaultRetryPolicy.ExecuteAsync(() => Api.SetFavorites(favorites, session.Key, session.Member.ApiKey));
            }
            catch (Exception ex)
            {
                logger.Error("Saving favourites failed {0}", ex);
            }
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
