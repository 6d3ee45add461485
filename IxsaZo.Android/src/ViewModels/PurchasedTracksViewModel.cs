/*
 * Loads the member's purchased tracks one service page at a time into Tracks. New pages are added
 * only at either end, so the loaded pages always form one unbroken run from firstPage to lastPage.
 * A list kept alongside Tracks records the page of each track, and the page lookups read it. The
 * view model also listens to the shared audio player and re-raises PlayingTrack and ResumableTrack
 * when the player's state, track or mode changes. Dispose detaches that handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    /// <summary>
    /// The member's purchased tracks, loaded page by page from the service, and which of them the player holds.
    /// </summary>
    public class PurchasedTracksViewModel : INotifyPropertyChanged, IDisposable, IDataLoader
    {
        private readonly Logger logger = LogManager.GetLogger("PurchasedTracksViewModel");
        private readonly IxsaZoApplication app;
        /// <summary>
        /// Holds the page each entry of Tracks came from, at that entry's index. Both lists are
        /// inserted into at the same position, so they stay aligned.
        /// </summary>
        private readonly List<int> pageOfTrack = new List<int>();
        private readonly int initialPage;
        private int? firstPage;
        private int? lastPage;
        /// <summary>
        /// Holds 1 until the first answer gives the real page count.
        /// </summary>
        private int pageCount = 1;

        public PurchasedTracksViewModel(IxsaZoApplication app, int? cachedPage)
        {
            this.app = app;
            app.AudioPlayer.PropertyChanged += AudioPlayerOnPropertyChanged;
            // The first load asks for the cached page, or page 0 when there is none, and does not
            // go through the range check in RequestMoreTracks.
            initialPage = cachedPage ?? 0;
            LoadPage(initialPage, false);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<DataLoadEventArgs> DataLoaded;
        public event EventHandler<DataLoadEventArgs> DataLoading;

        public List<IxsaZoAPI.Track> Tracks { get; } = new List<IxsaZoAPI.Track>();

        public bool Loading { get; private set; }

        public bool LoadingPrepend { get; private set; }

        public int ItemCount { get; private set; }

        /// <summary>
        /// The purchased track the player is playing, if any.
        /// </summary>
        public IxsaZoAPI.Track PlayingTrack => IsPlayerOnTrack && app.AudioPlayer.State != BaseAudioPlayer.PlayerState.Idle
            ? app.AudioPlayer.Track
            : null;

        /// <summary>
        /// The purchased track the player holds paused, if any.
        /// </summary>
        public IxsaZoAPI.Track ResumableTrack => IsPlayerOnTrack && app.AudioPlayer.State == BaseAudioPlayer.PlayerState.Idle
            ? app.AudioPlayer.Track
            : null;

        /// <summary>
        /// True only in track mode with a track set. From there, Idle marks the ResumableTrack,
        /// while Buffering and Playing both count as the PlayingTrack.
        /// </summary>
        private bool IsPlayerOnTrack => app.AudioPlayer.Mode == BaseAudioPlayer.PlayerMode.Track && app.AudioPlayer.Track != null;

        public void RequestMoreTracks(bool prepend)
        {
            // Until a page has come in, the first one is asked for again.
            var page = lastPage == null ? initialPage : prepend ? firstPage - 1 : lastPage + 1;
            // Nothing is requested while a load runs, or for a page outside 0 to pageCount - 1.
            // Example: with pages 3 to 5 loaded and pageCount 6, prepending asks for page 2, and
            // appending is refused because page 6 is past the end. While pageCount still holds 1,
            // only page 0 passes.
            if (Loading || !page.HasValue || page < 0 || page >= pageCount)
                return;
            LoadPage(page.Value, prepend);
        }

        public bool IsPlaying(IxsaZoAPI.Track track) => PlayingTrack?.Id == track.Id;

        /// <summary>
        /// Play refuses, without touching the player, any track that does not carry its content
        /// with at least one asset.
        /// </summary>
        public bool CanPlayOnDemand(IxsaZoAPI.Track track) =>
            track is IxsaZoAPI.TrackWithContext withContext && withContext.Content.Assets.Count > 0;

        /// <summary>
        /// Starts the track; false when it cannot be played on demand.
        /// </summary>
        public bool Play(IxsaZoAPI.Track track)
        {
            if (!CanPlayOnDemand(track))
                return false;
            app.AudioPlayer.PlayTrack(track);
            return true;
        }

        public string GetImageUrlTemplate(IxsaZoAPI.Track track) => track.DefaultImage;

        /// <summary>
        /// The item must be in Tracks. Its page is read at its index in the aligned list.
        /// </summary>
        public int GetPageOf(IxsaZoAPI.IPaginateAble item) => pageOfTrack[Tracks.IndexOf((IxsaZoAPI.Track)item)];

        public int GetIndexOnPageOf(IxsaZoAPI.IPaginateAble item)
        {
            var index = Tracks.IndexOf((IxsaZoAPI.Track)item);
            // Tracks of one page sit together, so the first index holding the same page number is
            // where that page begins. Example: with pages [2, 2, 3, 3, 3], the track at index 3 is
            // at 3 - 2 = 1 on its page.
            return index - pageOfTrack.IndexOf(pageOfTrack[index]);
        }

        public void Dispose()
        {
            app.AudioPlayer.PropertyChanged -= AudioPlayerOnPropertyChanged;
        }

        private async void LoadPage(int page, bool prepend)
        {
            // These flags are set before the first await, so a RequestMoreTracks call made during
            // the load is refused.
            Loading = true;
            LoadingPrepend = prepend;
            DataLoading?.Invoke(this, new DataLoadEventArgs());
            var failed = false;
            try
            {
                // A link that starts the app may open the list before the member's session is in.
                await app.WaitForSettings();
                var session = app.MemberSession;
                var result = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.GetPurchasedTracks(page,
                    session.Key, session.Member.ApiKey, app.ActiveNetworkType.ConnectionClassString()));
                pageCount = result.PageCount;
                ItemCount = result.TotalCount;
                // A prepended page goes in front of everything loaded and an appended one after
                // the end. Its page numbers go to the same position in the aligned list.
                var at = prepend ? 0 : Tracks.Count;
                Tracks.InsertRange(at, result.Tracks);
                pageOfTrack.InsertRange(at, result.Tracks.Select(t => page));
                // The loaded range widens to take in this page. The first load sets both ends to
                // it.
                firstPage = Math.Min(firstPage ?? page, page);
                lastPage = Math.Max(lastPage ?? page, page);
            }
            catch (Exception ex)
            {
                // On any failure, Tracks and the page range stay as they were, and DataLoaded
                // reports Failed.
                logger.Error("Loading purchased tracks page {0} failed {1}", page, ex);
                failed = true;
            }
            finally
            {
                // The flags are cleared before DataLoaded is raised, so a handler may call
                // RequestMoreTracks at once.
                Loading = false;
                LoadingPrepend = false;
            }

            if (!failed)
                OnPropertyChanged(nameof(Tracks));
            DataLoaded?.Invoke(this, new DataLoadEventArgs(failed));
        }

        private void AudioPlayerOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(BaseAudioPlayer.State):
                case nameof(BaseAudioPlayer.Track):
                case nameof(BaseAudioPlayer.Mode):
                    // Any of these three changes can move a track between playing and resumable,
                    // so both properties are re-raised.
                    OnPropertyChanged(nameof(PlayingTrack));
                    OnPropertyChanged(nameof(ResumableTrack));
                    break;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
