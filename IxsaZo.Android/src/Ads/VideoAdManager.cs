/*
 * Decides whether a preroll or midroll video ad may play, and signals when a midroll should be
 * triggered or cached. The rules come from an IAdRuleContainer built from the application's ad
 * blocks. VideoAdManager combines them with premium status, account age, the time the last ad
 * ended and the listening-session start kept by SessionIdleTimer. Audio player changes drive it: a
 * radio track change after the first track of a tune-in raises MidrollTriggered when
 * ShouldPlayMidroll holds, and playback time near a track's end raises ShouldCacheAd. Callers
 * report ad start and end through the Initiate and Finished methods, and the end calls stamp the
 * last ad end time.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.Playback;
using Splat;
using static IxsaZo.Api.IxsaZoAPI;
using static IxsaZo.Playback.BaseAudioPlayer;
using Logger = IxsaZo.Logging.Logger;
using LogManager = IxsaZo.Logging.LogManager;

namespace IxsaZo.Ads
{
    public class VideoAdManager : IDisposable
    {
        /// <summary>
        /// A null interval or minimum account age means the settings are not available, and
        /// ShouldPlayPreroll or ShouldPlayMidroll then answers false.
        /// </summary>
        public interface IAdRuleContainer
        {
            TimeSpan? MinimumTimeBetweenPrerolls { get; }
            TimeSpan? MinimumTimeBetweenMidrolls { get; }
            TimeSpan? PrerollMinimumAccountAge   { get; }
            TimeSpan? MidrollMinimumAccountAge   { get; }
            bool PrerollsEnabled { get; }
            bool MidrollsEnabled { get; }
            TimeSpan? SessionTimeout { get; }
        }

        /// <summary>
        /// A session begins at the first Playing state and survives pauses; entering Idle starts a
        /// countdown of SessionTimeout, and playing again before it ends cancels it.
        /// </summary>
        public class SessionIdleTimer
        {
            readonly BaseAudioPlayer audioPlayer;
            readonly IAdRuleContainer ruleContainer;

            /// <summary>
            /// Non-null only while an expiry wait is pending or was last started; Playing cancels
            /// and clears it.
            /// </summary>
            CancellationTokenSource cts;

            public SessionIdleTimer(IxsaZoApplication app, IAdRuleContainer ruleContainer)
            {
                this.audioPlayer = app.AudioPlayer;
                this.ruleContainer = ruleContainer;

                audioPlayer.PropertyChanged += AudioPlayerOnPropertyChanged;
            }

            public event EventHandler SessionExpired;

            /// <summary>
            /// Null until the first Playing state, and set back to null when the session expires.
            /// </summary>
            public DateTimeOffset? SessionStart { get; private set; }

            public static SessionIdleTimer CreateTestInstance(BaseAudioPlayer audioPlayer, IAdRuleContainer ruleContainer)
            {
                return new SessionIdleTimer(audioPlayer, ruleContainer);
            }

            SessionIdleTimer(BaseAudioPlayer audioPlayer, IAdRuleContainer ruleContainer)
            {
                this.audioPlayer = audioPlayer;
                this.ruleContainer = ruleContainer;
                this.audioPlayer.PropertyChanged += AudioPlayerOnPropertyChanged;
            }

            void AudioPlayerOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
            {
                switch (args.PropertyName)
                {
                    // Only State changes matter; other property notifications from the player are
                    // ignored.
                    case nameof(audioPlayer.State):
                        switch (audioPlayer.State)
                        {
                            case PlayerState.Playing:
                                // The ?? keeps the earliest start, so resuming within a session
                                // does not restart the midroll interval.
                                SessionStart = SessionStart ?? DateTimeOffset.Now;
                                cts?.Cancel();
                                cts?.Dispose();
                                cts = null;
                                break;

                            case PlayerState.Idle:
                                // Going idle before any playback has started a session starts no
                                // countdown.
                                if (SessionStart.HasValue)
                                {
                                    WaitForSessionToExpire();
                                }
                                break;
                        }
                        break;
                }
            }

            /// <summary>
            /// Each call cancels the previous wait before starting a new one, so only the most
            /// recent Idle transition can expire the session; cancellation ends the method silently
            /// through the catch.
            /// </summary>
            async void WaitForSessionToExpire()
            {
                try
                {
                    cts?.Cancel();
                    cts?.Dispose();
                    cts = new CancellationTokenSource();
                    // With no configured timeout the delay is infinite, so the session lasts until
                    // a Playing state cancels the wait.
                    var timeout = ruleContainer.SessionTimeout ?? Timeout.InfiniteTimeSpan;
                    await Task.Delay(timeout, cts.Token);

                    // Clearing the start makes ShouldPlayMidroll false until the next Playing
                    // state opens a fresh session.
                    SessionStart = null;
                    SessionExpired?.Invoke(this, null);
                }
                catch (OperationCanceledException) {}
            }
        }

        /// <summary>
        /// ShouldPreloadMidroll turns true once less than this many seconds remain in the current
        /// track.
        /// </summary>
        internal const int MidRollPreloadTimeSeconds = 60;
        const int MidrollTuneInGraceTimeSeconds = 60;
        Logger logger = LogManager.GetLogger(nameof(VideoAdManager));

        readonly IxsaZoApplication app;
        readonly BaseAudioPlayer audioPlayer;
        readonly IAdRuleContainer adRuleContainer;
        readonly SessionIdleTimer sessionIdleTimer;

        /// <summary>
        /// MinValue means no ad has ended yet, so the time since the last ad is huge and passes any
        /// minimum interval.
        /// </summary>
        DateTimeOffset lastAdEndTime = DateTimeOffset.MinValue;
        bool prerollInProgress;
        bool midrollInProgress;
        bool shouldPreloadMidroll;
        Track lastSeenTrack;
        Member member;

        /// <summary>
        /// Member data is filled in later by Initialize once settings have loaded, and then kept
        /// current through the application's MemberSession notifications.
        /// </summary>
        public VideoAdManager(IxsaZoApplication app)
        {
            this.app = app;
            audioPlayer = app.AudioPlayer;

            app.PropertyChanged += AppOnPropertyChanged;
            audioPlayer.PropertyChanged += AudioPlayerOnPropertyChanged;

            adRuleContainer = new AdRuleContainer(app);
            sessionIdleTimer = new SessionIdleTimer(app, adRuleContainer);

            Initialize();
        }

        /// <summary>
        /// With no application, this instance subscribes to no events and Dispose does nothing; the
        /// member must be supplied through SetTestMember.
        /// </summary>
        VideoAdManager(BaseAudioPlayer audioPlayer, IAdRuleContainer adRuleContainer)
        {
            this.audioPlayer = audioPlayer;
            this.adRuleContainer = adRuleContainer;

            sessionIdleTimer = SessionIdleTimer.CreateTestInstance(audioPlayer, adRuleContainer);
        }

        public static VideoAdManager CreateTestInstance(BaseAudioPlayer audioPlayer, IAdRuleContainer adRuleContainer)
        {
            return new VideoAdManager(audioPlayer, adRuleContainer);
        }

        public void SetTestMember(Member testMember)
        {
            member = testMember;
        }

        public event EventHandler MidrollTriggered;
        public event EventHandler ShouldCacheAd;

        /// <summary>
        /// Only a change from true to false stamps LastAdEndTime, so repeated false assignments do
        /// not move the stamp.
        /// </summary>
        public bool PrerollInProgress
        {
            get => prerollInProgress;
            private set
            {
                if (prerollInProgress == value)
                    return;
                prerollInProgress = value;

                if (!prerollInProgress)
                {
                    LastAdEndTime = DateTimeOffset.Now;
                }
            }
        }

        public bool MidrollInProgress
        {
            get => midrollInProgress;
            private set
            {
                if (midrollInProgress == value)
                    return;
                midrollInProgress = value;

                if (!midrollInProgress)
                {
                    LastAdEndTime = DateTimeOffset.Now;
                }
            }
        }

        /// <summary>
        /// ShouldCacheAd fires only on the false-to-true transition, so the playback-time ticks
        /// inside the preload window raise it once per window.
        /// </summary>
        public bool ShouldPreloadMidroll
        {
            get => shouldPreloadMidroll;
            set
            {
                if (shouldPreloadMidroll == value)
                    return;
                shouldPreloadMidroll = value;

                if (shouldPreloadMidroll)
                {
                    logger.Debug("Invoking ShouldCacheAd");
                    ShouldCacheAd?.Invoke(this, null);
                }
            }
        }

        /// <summary>
        /// Checks run in order: premium blocks the ad, an unfinished midroll forces it, missing or
        /// disabled rules block it, and then the interval and account age must both be met. For
        /// example, with a 30-minute interval and the last ad ending 10 minutes ago, the answer is
        /// false.
        /// </summary>
        public bool ShouldPlayPreroll
        {
            get
            {
                if (member?.PremiumIsActive() == true)
                    return false;

                if (MidrollInProgress)
                {
                    logger.Info("ShouldPlayPreroll: We have unfinished midroll ad business, so yes");
                    return true;
                }

                var canDetermineTiming = adRuleContainer?.MinimumTimeBetweenPrerolls != null &&
                                         adRuleContainer?.PrerollMinimumAccountAge != null;
                if (!canDetermineTiming)
                {
                    logger.Warn("Missing one or more network settings to determine ad timing (might still be loading), don't play preroll");
                    return false;
                }
                if (!adRuleContainer.PrerollsEnabled)
                    return false;

                // preroll minimum interval between last ad end time and now, not last preroll time and now
                var timeSinceLastAd = DateTimeOffset.Now - LastAdEndTime;
                // Both rule values were checked non-null above, so the lifted comparison sees real
                // values.
                if (timeSinceLastAd < adRuleContainer.MinimumTimeBetweenPrerolls)
                    return false;

                // account age
                var accountAge = AccountAge;
                // With no member, AccountAge is measured from MinValue and exceeds any minimum.
                if (accountAge < (adRuleContainer.PrerollMinimumAccountAge ?? TimeSpan.Zero))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Unlike prerolls, an active listening session is required. Example: session start 12:00,
        /// last ad end 11:50, interval 15 minutes; at 12:10 the later time, 12:00, gives 10 minutes
        /// and the answer is false, while at 12:15 it becomes true.
        /// </summary>
        public bool ShouldPlayMidroll
        {
            get
            {
                if (member?.PremiumIsActive() == true)
                    return false;

                var canDetermineTiming = adRuleContainer?.MinimumTimeBetweenMidrolls != null &&
                                         adRuleContainer?.MidrollMinimumAccountAge != null;
                if (!canDetermineTiming)
                {
                    logger.Warn("Missing one or more network settings to determine ad timing (might still be loading), don't play midroll");
                    return false;
                }
                if (!adRuleContainer.MidrollsEnabled)
                    return false;

                // No session start time, so we can't have started listening yet
                if (!sessionIdleTimer.SessionStart.HasValue)
                    return false;

                // interval between last ad or session start (whichever is later) and now, not last midroll time and now
                var timeSinceLastAd = DateTimeOffset.Now - (sessionIdleTimer.SessionStart > LastAdEndTime
                                                            ? sessionIdleTimer.SessionStart
                                                            : LastAdEndTime);
                if (timeSinceLastAd < adRuleContainer.MinimumTimeBetweenMidrolls)
                    return false;

                var accountAge = AccountAge;
                if (accountAge < (adRuleContainer.MidrollMinimumAccountAge ?? TimeSpan.Zero))
                    return false;

                return true;
            }
        }

        public void InitiatePreroll()
        {
            PrerollInProgress = true;
        }

        /// <summary>
        /// Also clears the midroll flag, because ShouldPlayPreroll answers true while a midroll is
        /// unfinished, so that preroll completes both.
        /// </summary>
        public void PrerollFinished()
        {
            PrerollInProgress = false;
            MidrollInProgress = false;
        }

        public void InitiateMidroll()
        {
            MidrollInProgress = true;
        }

        public void MidrollFinished()
        {
            MidrollInProgress = false;
        }

        /// <summary>
        /// Instances without an application made no subscriptions here, so there is nothing to
        /// remove.
        /// </summary>
        public void Dispose()
        {
            if (app == null)
                return;
            app.PropertyChanged -= AppOnPropertyChanged;
            audioPlayer.PropertyChanged -= AudioPlayerOnPropertyChanged;
        }

        /// <summary>
        /// Measured from MinValue when there is no member or signup date, which makes the age very
        /// large.
        /// </summary>
        TimeSpan AccountAge => DateTimeOffset.Now - (member?.SignupDate ?? DateTimeOffset.MinValue);

        /// <summary>
        /// A stored end time later than now is reset to MinValue and counted as no previous ad.
        /// </summary>
        DateTimeOffset LastAdEndTime
        {
            get
            {
                if (lastAdEndTime > DateTimeOffset.Now)
                    lastAdEndTime = DateTimeOffset.MinValue;
                return lastAdEndTime;
            }
            set
            {
                if (lastAdEndTime == value)
                    return;
                lastAdEndTime = value;
            }
        }

        void AppOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(app.MemberSession):
                    member = app.MemberSession?.Member;
                    break;
            }
        }

        void AudioPlayerOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Both values are taken before the switch, so hadTrack reflects the state before this
            // notification.
            var hadTrack = lastSeenTrack != null;
            var isPlayingRadio = audioPlayer.State == PlayerState.Playing && audioPlayer.Mode == PlayerMode.Radio;

            switch (args.PropertyName)
            {
                case nameof(audioPlayer.CurrentChannel):
                    // Forgetting the track on a channel change makes the next track count as the
                    // first after a tune-in, so it does not trigger a midroll.
                    lastSeenTrack = null;
                    break;
                case nameof(audioPlayer.Track):
                    logger.Debug($"Track changed info: active = {app.ApplicationActive}, playing radio = {isPlayingRadio}, hadTrack = {hadTrack}, ShouldPlayMidroll = {ShouldPlayMidroll}");
                    if (!app.ApplicationActive) // only care about this while we're active
                        return;
                    if (!isPlayingRadio) // only care about radio track changes
                        return;
                    if (audioPlayer.Track == null) // only track != null here
                        return;

                    // The track is recorded before the hadTrack check, so the first track arms the
                    // trigger for the next change.
                    lastSeenTrack = audioPlayer.Track;
                    if (!hadTrack) // Don't want to trigger on the first track change after a tune in
                        return;                    
                    
                    if (ShouldPlayMidroll)
                    {
                        logger.Debug("Triggering midroll");
                        MidrollTriggered?.Invoke(this, null);
                    }
                    break;
                case nameof(audioPlayer.CurrentPlaybackTime):
                    // A null member counts as true here, so no preload is requested until member
                    // data is known and not premium.
                    var haveMember = member?.PremiumIsActive() ?? true;
                    if (haveMember)
                        ShouldPreloadMidroll = false;
                    else if (!adRuleContainer.MidrollsEnabled)
                        ShouldPreloadMidroll = false;
                    else if (!app.ApplicationActive) // only care about this while we're active
                        ShouldPreloadMidroll = false;
                    else if (!isPlayingRadio) // only care about radio seek changes
                        ShouldPreloadMidroll = false;
                    else if (audioPlayer.Track?.Length == null)
                        ShouldPreloadMidroll = false;
                    else
                    {
                        // Example: a 3:30 track at 2:40 leaves 50 seconds, which is under 60, so
                        // preloading is requested.
                        var timeLeft = audioPlayer.Track.Length - audioPlayer.CurrentPlaybackTime;
                        ShouldPreloadMidroll = timeLeft < TimeSpan.FromSeconds(MidRollPreloadTimeSeconds);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs without being awaited from the constructor; member stays null, and ads are judged
        /// as for a non-member, until settings arrive.
        /// </summary>
        async void Initialize()
        {
            await app.WaitForSettings();
            member = app.MemberSession?.Member;
        }

        /// <summary>
        /// Takes the first ad block at each position from the application's list; a missing block
        /// disables that ad type, and the blocks are re-read whenever AdBlocks changes.
        /// </summary>
        class AdRuleContainer : IAdRuleContainer
        {
            readonly IxsaZoApplication app;
            AdBlock prerollAdBlock;
            AdBlock midrollAdBlock;

            readonly Logger logger = LogManager.GetLogger($"{nameof(VideoAdManager)}.{nameof(AdRuleContainer)}");

            public AdRuleContainer(IxsaZoApplication app)
            {
                this.app = app;
                app.PropertyChanged += AppOnPropertyChanged;
                prerollAdBlock = app.AdBlocks?.Find(network => network.Position == AdBlock.AdPosition.Preroll);
                midrollAdBlock = app.AdBlocks?.Find(network => network.Position == AdBlock.AdPosition.Midroll);

                logger.Info("PrerollsEnabled: {0}, MinInterval: {1}, MinAccountAge: {2}", PrerollsEnabled, MinimumTimeBetweenPrerolls, PrerollMinimumAccountAge);
                logger.Info("MidrollsEnabled: {0}, MinInterval: {1}, MinAccountAge: {2}", MidrollsEnabled, MinimumTimeBetweenMidrolls, MidrollMinimumAccountAge);
            }

            public TimeSpan? MinimumTimeBetweenPrerolls => prerollAdBlock?.MinimumInterval;
            public TimeSpan? MinimumTimeBetweenMidrolls => midrollAdBlock?.MinimumInterval;
            public TimeSpan? PrerollMinimumAccountAge   => prerollAdBlock?.MinimumAccountAge;
            public TimeSpan? MidrollMinimumAccountAge   => midrollAdBlock?.MinimumAccountAge;

            public bool PrerollsEnabled => prerollAdBlock != null;
            public bool MidrollsEnabled => midrollAdBlock != null;

            /// <summary>
            /// Read from the network settings on each access rather than cached.
            /// </summary>
            public TimeSpan? SessionTimeout => app.NetworkSettings.Mobile.AdSessionLifetime;

            void AppOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
            {
                switch (args.PropertyName)
                {
                    case nameof(app.AdBlocks):
                        if (app.AdBlocks != null)
                        {
                            prerollAdBlock = app.AdBlocks.Find(network => network.Position == AdBlock.AdPosition.Preroll);
                            midrollAdBlock = app.AdBlocks.Find(network => network.Position == AdBlock.AdPosition.Midroll);

                            logger.Info("PrerollsEnabled: {0}, MinInterval: {1}, MinAccountAge: {2}", PrerollsEnabled, MinimumTimeBetweenPrerolls, PrerollMinimumAccountAge);
                            logger.Info("MidrollsEnabled: {0}, MinInterval: {1}, MinAccountAge: {2}", MidrollsEnabled, MinimumTimeBetweenMidrolls, MidrollMinimumAccountAge);
                        }
                        else
                        {
                            // A null list disables both ad types, and every rule value then reads
                            // as null.
                            prerollAdBlock = null;
                            midrollAdBlock = null;
                            logger.Info("PrerollsEnabled: False");
                            logger.Info("MidrollsEnabled: False");
                        }
                        break;
                }
            }
        }
    }
}
