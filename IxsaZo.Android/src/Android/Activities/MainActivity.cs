/*
 * Hosts the main screen, keeping a now-playing panel in step with the audio player and the audio
 * ad controller. It swaps content screens into one frame as routes and incoming links arrive, and
 * acts as the ad manager's interstitial controller while it exists. OnCreate subscribes to the
 * app-wide player and ad controller and registers itself with the ad manager; OnDestroy undoes
 * each of those. Ad objects are loaded ahead into single cache slots and taken out when played,
 * and only one midroll prompt is open at a time.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Media.Session;
using Android.Views;
using Android.Widget;
using Com.Dalvabex.Mobileads;
using IxsaZo.Ads;
using IxsaZo.Android.Ads;
using IxsaZo.Android.Fragments;
using IxsaZo.Android.Picasso;
using IxsaZo.Android.Playback;
using IxsaZo.Android.Support;
using IxsaZo.Android.UI;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Player;
using IxsaZo.Playback;
using IxsaZo.Support;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace IxsaZo.Android.Activities
{
    /// <summary>
    /// The app's one main screen: the toolbar, the content area showing one ContentFragment at a time, and the router
    /// that every route and deep link goes through.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true, LaunchMode = LaunchMode.SingleTop)]
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
        DataScheme = "com.jazzradio")]
    public class MainActivity : BaseActivity, IRouteHandler, IInterstitialAdController
    {
        private readonly Logger logger = LogManager.GetLogger("MainActivity");
        private IxsaZoApplication app;
        private MediaSessionCompat mediaSession;
        private PlayerArtworkDownloadOrderer<Bitmap> artworkOrderer;
        private View nowPlayingPanel;
        private ImageView nowPlayingArtwork;
        private TextView nowPlayingChannel;
        private TextView nowPlayingTrack;
        private TextView nowPlayingState;
        // Flipped by panel taps and set by AutoExpandPlayer; it only decides whether the artwork
        // shows while no audio ad plays.
        private bool playerExpanded;
        // Loaded ahead by CacheAudioAd, then taken and cleared by PlayAudioAd, so each ad object
        // is played once.
        private DalvaBexAd cachedAudioAd;
        // Filled by CacheVideoAd only when empty, and emptied by ShowMidrollAd.
        private DalvaBexAd cachedVideoAd;
        // Non-null while a midroll prompt is open; VideoMidrollImminent uses it to refuse a second
        // prompt.
        private MidrollDialog midrollDialog;

        public DialogLauncher DialogLauncherInstance { get; } = new DialogLauncher();

        public Toolbar Toolbar { get; private set; }

        public string ToolbarTitle
        {
            set => SupportActionBar.Title = value;
        }

        // Devices whose smallest width is at least 600 dp count as tablets: 600 gives true, 599
        // gives false.
        public bool IsTabletMode => Resources.Configuration.SmallestScreenWidthDp >= 600;

        /// <summary>
        /// Puts a view in the toolbar, filling its width when asked; the toolbar it went to is returned.
        /// </summary>
        public Toolbar AddToToolbar(View view, bool fillWidth)
        {
            Toolbar.AddView(view);
            if (fillWidth)
            {
                view.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                // Assigning the same parameters back makes the view lay out again with the changed
                // width; changing the field alone does not request a new layout.
                view.LayoutParameters = view.LayoutParameters;
            }
            return Toolbar;
        }

        public void RemoveFromToolbar(View view)
        {
            Toolbar.RemoveView(view);
        }

        /// <summary>
        /// Opens the now-playing panel out to show the artwork.
        /// </summary>
        public void AutoExpandPlayer()
        {
            playerExpanded = true;
            UpdateNowPlaying();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Application here is the app's own Application subclass, which holds the shared
            // IxsaZoApplication used throughout this class.
            app = ((Application)Application).App;

            SetContentView(Resource.Layout.activity_main);
            Toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(Toolbar);

            nowPlayingPanel = FindViewById<View>(Resource.Id.now_playing_panel);
            nowPlayingArtwork = FindViewById<ImageView>(Resource.Id.now_playing_artwork);
            nowPlayingChannel = FindViewById<TextView>(Resource.Id.now_playing_channel);
            nowPlayingTrack = FindViewById<TextView>(Resource.Id.now_playing_track);
            nowPlayingState = FindViewById<TextView>(Resource.Id.now_playing_state);
            // Each tap on the panel flips between showing and hiding the artwork.
            nowPlayingPanel.Click += (sender, args) =>
            {
                playerExpanded = !playerExpanded;
                UpdateNowPlaying();
            };
            artworkOrderer = new PlayerArtworkDownloadOrderer<Bitmap>(new PicassoArtworkDownloader(this, new ArtworkUrlBuilder()));
            artworkOrderer.ArtDownloadFinished += ArtworkOrdererOnArtDownloadFinished;
            // These handlers write to the now-playing views, so they are attached only after the
            // views have been found above.
            app.AudioPlayer.PropertyChanged += AudioPlayerOnPropertyChanged;
            app.AdManager.AudioAdController.PropertyChanged += AudioAdControllerOnPropertyChanged;
            // Kept while paused too: a link, and so a tune-in, reaches this single-top activity between pause and resume.
            app.AdManager.InterstitialAdController = this;
            // Fills the panel for whatever is already playing, since no change event may come for
            // it.
            UpdateNowPlaying();

            // The device's transport controls (headset, lock screen, car) reach the player through the session.
            mediaSession = new MediaSessionCompat(this, "IxsaZo");
            mediaSession.SetCallback(new MediaSessionCallback(new TransportControlHelper()));
            mediaSession.Active = true;

            // The navigator is the first screen; a link that started the app goes on from it.
            ShowContent(new ChannelNavigatorFragment(), false);
            // Intent.Data is set only when the activity was started from a link; the route is
            // dispatched with this activity as its handler, after the navigator is in place.
            if (Intent.Data != null)
                Route.FromLink(Intent.Data).Dispatch(this);
        }

        protected override void OnDestroy()
        {
            // The player and ad controller outlive this activity and would otherwise keep calling
            // into it. Clearing the controller makes the ad manager skip prerolls and midroll
            // prompts until a new activity registers itself.
            app.AudioPlayer.PropertyChanged -= AudioPlayerOnPropertyChanged;
            app.AdManager.AudioAdController.PropertyChanged -= AudioAdControllerOnPropertyChanged;
            app.AdManager.InterstitialAdController = null;
            mediaSession.Release();
            base.OnDestroy();
        }

        protected override void OnNewIntent(Intent intent)
        {
            // With single-top launch, a link that arrives while this activity is on top comes here
            // instead of creating a new instance.
            base.OnNewIntent(intent);
            // The activity's intent is the link it last took.
            Intent = intent;
            if (intent.Data != null)
                Route.FromLink(intent.Data).Dispatch(this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // ApplicationActive follows whether this screen is in front, set here and cleared in
            // OnPause.
            app.ApplicationActive = true;
        }

        protected override void OnPause()
        {
            app.ApplicationActive = false;
            base.OnPause();
        }

        private void ShowContent(ContentFragment fragment, bool addToBackStack)
        {
            // The fragment's Key tags it in the frame and also names its back-stack entry.
            var transaction = SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.content_frame, fragment, fragment.Key);
            // Without a back-stack entry, Back does not return to the screen replaced here; the
            // first navigator and the default route are shown this way.
            if (addToBackStack)
                transaction.AddToBackStack(fragment.Key);
            transaction.Commit();
        }

        private void AudioPlayerOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // A new track clears the old artwork at once and asks for the new one at the view's
            // width. The bitmap comes back through ArtworkOrdererOnArtDownloadFinished.
            if (args.PropertyName == nameof(BaseAudioPlayer.Track) && app.AudioPlayer.Track != null)
            {
                nowPlayingArtwork.SetImageBitmap(null);
                artworkOrderer.DownloadPriorityArtwork(new TrackDownloadableArtwork(app.AudioPlayer.Track),
                    nowPlayingArtwork.LayoutParameters.Width, CancellationToken.None);
            }
            UpdateNowPlaying();
        }

        private void AudioAdControllerOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            UpdateNowPlaying();
        }

        private void ArtworkOrdererOnArtDownloadFinished(object sender, PlayerArtworkDownloadOrderer<Bitmap>.DownloadEventArgs args)
        {
            // Drops a download that finishes after the track has changed, so an earlier track's
            // art never replaces the current one's.
            if ((args.Downloadable as TrackDownloadableArtwork)?.Track == app.AudioPlayer.Track)
                nowPlayingArtwork.SetImageBitmap(args.Artwork);
        }

        private void UpdateNowPlaying()
        {
            // The ad manager's controller must be an AudioAdController for this cast to succeed;
            // AdIsHeard and the ad times come from it.
            var audioAd = (AudioAdController)app.AdManager.AudioAdController;
            // While an audio ad plays, the panel shows only the ad, with the artwork hidden and
            // the channel and track texts cleared. It returns before the player's state can
            // overwrite that.
            if (audioAd.AudioAdPlaying)
            {
                nowPlayingPanel.Visibility = ViewStates.Visible;
                nowPlayingArtwork.Visibility = ViewStates.Gone;
                nowPlayingChannel.Text = null;
                nowPlayingTrack.Text = null;
                // When the ad is heard, the text carries its current position and total length,
                // both formatted as playback times; otherwise it shows the paused text.
                nowPlayingState.Text = audioAd.AdIsHeard
                    ? GetString(Resource.String.now_playing_ad, audioAd.CurrentPlaybackTime.Value.FormatAsPlaybackTime(),
                        audioAd.Duration.Value.FormatAsPlaybackTime())
                    : GetString(Resource.String.now_playing_ad_paused);
                return;
            }

            var player = app.AudioPlayer;
            var track = player.Track;
            // The panel stays visible with a channel but no track yet, such as just after a
            // tune-in, and hides when neither is set.
            nowPlayingPanel.Visibility = track != null || player.CurrentChannel != null ? ViewStates.Visible : ViewStates.Gone;
            nowPlayingArtwork.Visibility = playerExpanded ? ViewStates.Visible : ViewStates.Gone;
            nowPlayingChannel.Text = player.CurrentChannel?.Name;
            nowPlayingTrack.Text = track == null ? null : track.DisplayArtist + " - " + track.DisplayTitle;
            switch (player.State)
            {
                case BaseAudioPlayer.PlayerState.Playing:
                    // A missing playback time shows as zero, and a track with no length shows the
                    // unknown-time text.
                    nowPlayingState.Text = GetString(Resource.String.now_playing_playing,
                        (player.CurrentPlaybackTime ?? System.TimeSpan.Zero).FormatAsPlaybackTime(),
                        track?.Length?.FormatAsPlaybackTime() ?? GetString(Resource.String.time_unknown));
                    break;
                case BaseAudioPlayer.PlayerState.Buffering:
                    nowPlayingState.Text = GetString(Resource.String.now_playing_buffering);
                    break;
                // Every state other than playing and buffering shows the idle text.
                default:
                    nowPlayingState.Text = GetString(Resource.String.now_playing_idle);
                    break;
            }
        }

        #region IInterstitialAdController

        public void PlayAudioAd(AdManager manager, bool preroll)
        {
            // Takes the preloaded ad when there is one, else makes one for the default unit, and
            // empties the slot so the next cache call starts a new one.
            var audioAd = cachedAudioAd ?? new DalvaBexAd(this, app.Config.DefaultDfpAdUnit);
            cachedAudioAd = null;
            // The length comes from the matching ad block; with no such block, or no blocks
            // loaded, zero is passed.
            var length = manager.AdLength(preroll ? IxsaZoAPI.AdBlock.AdPosition.Preroll : IxsaZoAPI.AdBlock.AdPosition.Midroll);
            ((AudioAdController)manager.AudioAdController).Play(audioAd, length ?? System.TimeSpan.Zero);
        }

        public void CacheAudioAd(AdManager manager, bool forPreroll)
        {
            // Reuses an ad already in the slot and loads it again rather than making another.
            cachedAudioAd = cachedAudioAd ?? new DalvaBexAd(this, app.Config.DefaultDfpAdUnit);
            cachedAudioAd.Load();
        }

        public void CacheVideoAd(AdManager manager)
        {
            // At most one video ad is held, so a second request while one is cached does nothing.
            if (cachedVideoAd != null)
                return;
            cachedVideoAd = new DalvaBexAd(this, app.Config.DalvaBexInterstitialAdUnitId);
            cachedVideoAd.Load();
        }

        /// <summary>
        /// Asks the listener to watch a video ad or to go Premium.
        /// </summary>
        public async void VideoMidrollImminent(AdManager manager)
        {
            // Track changes go on while the prompt waits; one prompt is enough.
            if (midrollDialog != null)
                return;
            // Stored before the await so that triggers arriving while the prompt waits are
            // refused.
            var dialog = midrollDialog = MidrollDialog.Spawn(this);
            try
            {
                // Any choice other than the two below closes the prompt with nothing else done.
                switch (await dialog.WaitForUserChoice())
                {
                    case MidrollDialog.Choice.WatchAd:
                        ShowMidrollAd(manager);
                        break;
                    case MidrollDialog.Choice.UpgradeToPremium:
                        Util.Go(Route.Premium);
                        break;
                }
            }
            catch (TaskCanceledException)
            {
                // Dismissed without a choice.
            }
            finally
            {
                // Runs on every outcome, cancel included, so the next midroll trigger can prompt
                // again.
                dialog.Dispose();
                midrollDialog = null;
            }
        }

        /// <summary>
        /// Plays the video ad with the radio paused, and lets the radio go on after it.
        /// </summary>
        public void ShowMidrollAd(AdManager manager)
        {
            // Marks the midroll as running before the ad plays; MidrollFinished in the completion
            // handler ends it.
            manager.VideoAdManager.InitiateMidroll();
            var player = app.AudioPlayer;
            // Pauses only radio that was playing, and remembers that so only that radio is
            // restarted after the ad.
            var resume = player.State == BaseAudioPlayer.PlayerState.Playing;
            if (resume)
                player.TogglePlayback();

            // As with the audio ad, a cached video ad is used once and the slot is cleared.
            var videoAd = cachedVideoAd ?? new DalvaBexAd(this, app.Config.DalvaBexInterstitialAdUnitId);
            cachedVideoAd = null;
            videoAd.Completed += (sender, args) =>
            {
                manager.VideoAdManager.MidrollFinished();
                if (resume)
                    player.Play();
            };
            videoAd.Play(manager.AdLength(IxsaZoAPI.AdBlock.AdPosition.Midroll) ?? System.TimeSpan.Zero);
        }

        /// <summary>
        /// The now-playing panel follows the audio ad controller itself.
        /// </summary>
        public void AudioAdImminent(AdManager manager)
        {
        }

        #endregion

        #region IRouteHandler

        public bool ChannelsPathHandle(string path, Dictionary<string, string> parameters)
        {
            ShowContent(new ChannelNavigatorFragment(ChannelNavigatorFragment.ModeAllChannels), true);
            return true;
        }

        public bool StylePathHandle(string path, Dictionary<string, string> parameters)
        {
            // For "style/bebop" the key is "bebop"; a bare "style" has no second section, so the
            // search is for a null key.
            var key = path.Split('/').ElementAtOrDefault(1);
            var style = app.ChannelFilters?.Find(filter => filter.Key == key);
            if (style == null)
                return false;

            ShowContent(new StyleChannelListFragment(style), true);
            return true;
        }

        /// <summary>
        /// Links this code has no screen for end on the channel navigator.
        /// </summary>
        public bool DefaultPathHandle(string path, Dictionary<string, string> parameters)
        {
            logger.Info("No screen for \"{0}\", showing the channel navigator", path);
            ShowContent(new ChannelNavigatorFragment(), false);
            return true;
        }

        public bool RootPathHandle(string path, Dictionary<string, string> parameters) => false;

        public bool SupportPathHandle(string path, Dictionary<string, string> parameters) => false;

        /// <summary>
        /// premium?feature=NAME opens the upsell screen on that feature; the banner's plain premium route names none.
        /// </summary>
        public bool PremiumPathHandle(string path, Dictionary<string, string> parameters)
        {
            // For premium?feature=X the screen gets X; the plain premium route, which has no
            // feature parameter, gets the default feature text.
            var feature = parameters.GetValueOrDefault("feature") ?? GetString(Resource.String.premiumfeature_default);
            StartActivity(new Intent(this, typeof(PremiumUpsellFeatureActivity))
                .PutExtra(PremiumUpsellFeatureActivity.ExtraFeature, feature));
            return true;
        }

        public bool AccountPathHandle(string path, Dictionary<string, string> parameters) => false;

        /// <summary>
        /// play/channel/ID, with the channel list it was tuned from and its style.
        /// </summary>
        public bool PlayPathHandle(string path, Dictionary<string, string> parameters)
        {
            var sections = path.Split('/');
            // "play/channel/42" splits into three sections and yields channel 42.
            // "play/channel/abc" or "play/42" returns false, as does an ID absent from
            // AllChannels.
            if (sections.Length != 3 || sections[1] != "channel" || !long.TryParse(sections[2], out var channelId))
                return false;
            var channel = app.AllChannels?.Find(c => c.Id == channelId);
            if (channel == null)
                return false;

            // A missing or unknown context leaves listContext at its enum default, and the channel
            // still plays.
            System.Enum.TryParse(parameters.GetValueOrDefault("context"), out AudioPlayer.ChannelListContext listContext);
            // With no style parameter, or no filter with that key, the style passed on is null.
            var style = app.ChannelFilters?.Find(filter => filter.Key == parameters.GetValueOrDefault("style"));
            app.AudioPlayer.PlayChannel(channel, listContext, style);
            return true;
        }

        public bool ShowsPathHandle(string path, Dictionary<string, string> parameters) => false;

        public bool CalendarPathHandle(string path, Dictionary<string, string> parameters)
        {
            ShowContent(new UpcomingEventsFragment(), true);
            return true;
        }

        public bool PlaylistsPathHandle(string path, Dictionary<string, string> parameters) => false;

        public bool MyPathHandle(string path, Dictionary<string, string> parameters)
        {
            // Only the exact path my/purchased is handled; any other my/ path returns false.
            if (path != "my/purchased")
                return false;

            ShowContent(new PurchasedFragment(), true);
            return true;
        }

        public bool CuratorPathHandle(string path, Dictionary<string, string> parameters) => false;

        public bool SearchPathHandle(string path, Dictionary<string, string> parameters) => false;

        public bool EventsPathHandle(string path, Dictionary<string, string> parameters) => false;

        public bool TracksPathHandle(string path, Dictionary<string, string> parameters) => false;

        public bool ActivateTrialHandle(string path, Dictionary<string, string> parameters) => false;

        public bool BuyInAppPurchasePathHandle(string path, Dictionary<string, string> parameters) => false;

        public bool MemberPathHandle(string path, Dictionary<string, string> parameters) => false;

        public bool PrivacySettingsPathHandle(string path, Dictionary<string, string> parameters) => false;

        #endregion

        /// <summary>
        /// Hands the device's transport commands to the helper that routes them.
        /// </summary>
        private class MediaSessionCallback : MediaSessionCompat.Callback
        {
            private readonly TransportControlHelper transportControlHelper;

            public MediaSessionCallback(TransportControlHelper transportControlHelper)
            {
                this.transportControlHelper = transportControlHelper;
            }

            public override void OnPlay() => transportControlHelper.Play();

            public override void OnPause() => transportControlHelper.TogglePlayback();

            public override void OnStop() => transportControlHelper.StopPlayback();

            public override void OnSkipToNext() => transportControlHelper.Next();

            public override void OnSkipToPrevious() => transportControlHelper.Previous();

            public override void OnPlayFromMediaId(string mediaId, Bundle extras)
            {
                // For media ID "42", channel 42 is tuned in the all-channels context; a
                // non-numeric ID resumes playback through Play instead.
                if (long.TryParse(mediaId, out var channelId))
                    transportControlHelper.PlayChannelById(channelId, AudioPlayer.ChannelListContext.All);
                else
                    transportControlHelper.Play();
            }

            public override void OnPlayFromSearch(string query, Bundle extras) => transportControlHelper.PlayChannelByQuery(query);
        }

        /// <summary>
        /// Hears the results of the dialogs that BaseDialogFragment shows.
        /// </summary>
        public class DialogLauncher
        {
            private readonly Logger logger = LogManager.GetLogger("MainActivity.DialogLauncher");

            public void DialogDismissed(DialogManager.DialogType dialogType, object result, bool canceled)
            {
                logger.Info("Dialog {0} dismissed, canceled: {1}", dialogType, canceled);
            }
        }
    }
}
