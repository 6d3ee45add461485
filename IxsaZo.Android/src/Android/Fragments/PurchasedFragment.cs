/*
 * Shows the user's purchased tracks in a paged, endlessly scrolling list. The fragment creates a
 * PurchasedTracksViewModel once in OnCreate and listens to its property changes only while a view
 * exists. A change to "Tracks" rebuilds or refreshes the nested TracksAdapter, and page requests
 * from the base class go to RequestMoreTracks. The adapter binds each row and raises play/pause
 * and "more" events. The fragment handles these by starting or stopping playback on the shared
 * audio player, or by opening a track dialog. A one-time alert appears when the view is created
 * while the application flag asks for it.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Android.Activities;
using IxsaZo.Android.Support;
using IxsaZo.Api;
using IxsaZo.Playback;
using IxsaZo.Support;
using IxsaZo.ViewModels;
using Koush;

namespace IxsaZo.Android.Fragments
{
    public partial class PurchasedFragment : InfiniteListViewFragment
    {
        /// <summary>
        /// Application object taken in OnCreate; it supplies the audio player and the one-time
        /// alert flag.
        /// </summary>
        private IxsaZoApplication app;
        private PurchasedTracksViewModel viewModel;
        private AudioPlayer audioPlayer;
        private TracksAdapter tracksAdapter;
        /// <summary>
        /// Currently open track dialog, kept so the next "more" click can dismiss it before
        /// anything else happens.
        /// </summary>
        private AlertDialog dialog;
        /// <summary>
        /// Set each time the view is created so that the first non-empty list update restores the
        /// saved scroll position once; cleared after restoring.
        /// </summary>
        private bool restoreScroll;

        public PurchasedFragment() : base(Resource.Layout.fragment_purchased,
            "purchased",
            Resource.Id.playlistDetailsFragment_progressRelativeLayout,
            Resource.Id.pagedOutCheckErrorFragment_triggerButton)
        {
        }

        protected override IDataLoader DataLoader => viewModel;

        /// <summary>
        /// Reads the adapter item at the ListView's first visible position, so it depends on
        /// UpdateList having already created the adapter.
        /// </summary>
        protected override IxsaZoAPI.IPaginateAble FirstVisibleItem => tracksAdapter.GetItem(ListView.FirstVisiblePosition);

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            app = ((Application)Activity.Application).App;
            Title = Resources.GetString(Resource.String.purchased_title);
            audioPlayer = app.AudioPlayer;
            // Built once per fragment instance from the base class's CachedPage and disposed in
            // OnDestroy, so it survives view destruction and recreation.
            viewModel = new PurchasedTracksViewModel(app, CachedPage);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            viewModel.Dispose();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // The old adapter belonged to the destroyed view; clearing it makes UpdateList build a
            // new one and attach it to the new ListView.
            tracksAdapter = null;
            // Each OnCreateView adds one subscription and each OnDestroyView removes it, so
            // changes reach this handler only while a view exists.
            viewModel.PropertyChanged += ViewModelOnPropertyChanged;
            UpdateList();
            // Setting this after UpdateList still works because the scroll restore runs in a
            // callback posted to the UI thread, which executes later.
            restoreScroll = true;
            if (app.ShouldShowPurchasedTracksAlert)
            {
                // ShowFirstTimeDialog clears the flag, so later view creations skip the alert.
                ShowFirstTimeDialog();
            }
            return RootView;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
        }

        protected override void LoadPreviousPage()
        {
            // true asks the view model for the page before the loaded range, false for the page
            // after it.
            viewModel.RequestMoreTracks(true);
        }

        protected override void LoadNextPage()
        {
            viewModel.RequestMoreTracks(false);
        }

        protected override void UpdateList()
        {
            // A new adapter gets wired to both row events and to the ListView. Otherwise the
            // existing adapter's items are replaced with the current Tracks and redrawn.
            if (tracksAdapter == null)
            {
                tracksAdapter = new TracksAdapter(this, viewModel);
                tracksAdapter.TogglePlayClicked += TracksAdapterOnTogglePlayClicked;
                tracksAdapter.MoreClicked += TracksAdapterOnMoreClicked;
                ListView.Adapter = tracksAdapter;
            }
            else
            {
                tracksAdapter.Clear();
                tracksAdapter.AddAll(viewModel.Tracks);
                tracksAdapter.NotifyDataSetChanged();
            }
            // The post defers the restore until the list has been laid out. A detached fragment,
            // an already used restore, or an empty list skips it. An empty result therefore leaves
            // restoreScroll set, so a later update that brings tracks still restores the position.
            ListView.Post(() =>
            {
                if (Activity == null || !restoreScroll || tracksAdapter.IsEmpty)
                {
                    return;
                }

                RestoreScrollPosition();
                restoreScroll = false;
            });
        }

        /// <summary>
        /// Playback-related changes only redraw rows so their play/pause icons match. A "Tracks"
        /// change replaces the list contents. The null check covers any change arriving while the
        /// adapter is null.
        /// </summary>
        private void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case "ResumableTrack":
                case "PlayingTrack":
                    tracksAdapter?.NotifyDataSetChanged();
                    break;
                case "Tracks":
                    UpdateList();
                    break;
            }
        }

        private void TracksAdapterOnTogglePlayClicked(object sender, TracksAdapter.PlayPauseClickEventArgs args)
        {
            // A track that is already playing is stopped. Otherwise playback is attempted, and the
            // player is expanded only when Play reports success.
            if (viewModel.IsPlaying(args.Track))
            {
                audioPlayer.Stop();
                return;
            }

            if (viewModel.Play(args.Track))
            {
                MainActivity.AutoExpandPlayer();
            }
        }

        private void TracksAdapterOnMoreClicked(object sender, TracksAdapter.MoreClickEventArgs args)
        {
            // Any open dialog is dismissed first, and its dismiss handler deselects its own icon.
            // The listener toggled the clicked icon before raising this event. On a first click
            // the icon goes from false to true and a dialog opens. On a second click on the same
            // icon it goes from true to false, so the old dialog closes and none opens.
            dialog?.Dismiss();

            if (!args.IconImageView.Selected)
            {
                return;
            }

            dialog = TrackDialog.Create(Activity, args.Track).Show();
            // Deselecting on dismiss keeps the icon state in step with the dialog, so the next
            // click on that icon opens a dialog again.
            dialog.DismissEvent += (dismissSender, dismissArgs) =>
            {
                args.IconImageView.Selected = false;
            };
        }

        /// <summary>
        /// Inflates a custom layout into an alert whose OK text dismisses it. The flag is cleared
        /// as soon as the alert is shown, not when the user closes it.
        /// </summary>
        private void ShowFirstTimeDialog()
        {
            var builder = new AlertDialog.Builder(Activity);
            var inflater = Activity.LayoutInflater;
            var dialogView = inflater.Inflate(Resource.Layout.layout_patchedtracks_alert, null);
            var oneTimeDialog = builder.Create();
            oneTimeDialog.SetView(dialogView);
            dialogView.FindViewById<TextView>(Resource.Id.dialog_ok).Click += (sender, args) =>
            {
                oneTimeDialog.Dismiss();
            };
            oneTimeDialog.Show();
            app.ShouldShowPurchasedTracksAlert = false;
        }

        private partial class TracksAdapter : ArrayAdapter<IxsaZoAPI.IPaginateAble>
        {
            private readonly PurchasedFragment fragment;
            private readonly PurchasedTracksViewModel viewModel;

            internal event EventHandler<PlayPauseClickEventArgs> TogglePlayClicked;
            internal event EventHandler<MoreClickEventArgs> MoreClicked;

            /// <summary>
            /// Row data comes from viewModel.Tracks by position rather than from the adapter's own
            /// items, so the adapter count must not exceed the Tracks count. A recycled view is
            /// reused only when its Tag holds a ViewHolder; otherwise a fresh row is inflated.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder viewHolder = null;
                View view = convertView;
                var track = viewModel.Tracks[position];
                if (view != null)
                {
                    viewHolder = view.Tag as ViewHolder;
                }
                if (viewHolder == null)
                {
                    view = fragment.Activity.LayoutInflater.Inflate(Resource.Layout.list_item_track, null);
                    viewHolder = new ViewHolder
                    {
                        ArtImageView = view.FindViewById<ImageView>(Resource.Id.imageView_listtrack_art),
                        PlayImageButton = view.FindViewById<ImageButton>(Resource.Id.imageButton_listtrack_play),
                        PauseImageButton = view.FindViewById<ImageButton>(Resource.Id.imageButton_listtrack_pause),
                        ArtistTextView = view.FindViewById<TextView>(Resource.Id.textView_listtrack_artist),
                        TitleTextView = view.FindViewById<TextView>(Resource.Id.textView_listtrack_title),
                        DurationTextView = view.FindViewById<TextView>(Resource.Id.textView_listtrack_time),
                        MoreIconRelativeLayout = view.FindViewById<RelativeLayout>(Resource.Id.relativeLayout_listtrack_moreIcon),
                        MoreIconImageView = view.FindViewById<ImageView>(Resource.Id.imageview_listtrack_more),
                    };
                    // Only freshly inflated rows reset the selected state of the "more" icon;
                    // recycled rows keep whatever state they had.
                    viewHolder.MoreIconImageView.Selected = false;
                    view.Tag = viewHolder;
                }

                viewHolder.ArtistTextView.Text = track.DisplayArtist;
                viewHolder.TitleTextView.Text = track.DisplayTitle;
                // A null Length shows the time_unknown string; otherwise the length is formatted
                // as playback time.
                viewHolder.DurationTextView.Text = track.Length?.FormatAsPlaybackTime() ?? fragment.Resources.GetString(Resource.String.time_unknown);

                if (track.HasArtwork)
                {
                    // The artwork URI is scaled to the list_track_art_size dimension in pixels. A
                    // track without artwork gets the default drawable, which also replaces any
                    // image left over on a recycled row.
                    var artworkUri = IxsaZoAPI.GetProportionallyScaledImageUri(viewModel.GetImageUrlTemplate(track),
                        fragment.Resources.GetDimensionPixelSize(Resource.Dimension.list_track_art_size));
                    UrlImageViewHelper.SetUrlDrawable(viewHolder.ArtImageView, artworkUri.AbsoluteUri);
                }
                else
                {
                    viewHolder.ArtImageView.SetImageResource(Resource.Drawable.ic_movietile_defaulttrackart);
                }

                // Playable rows show exactly one of play or pause, and the whole row plus both
                // buttons share one listener bound to this track. Other rows hide both buttons and
                // clear every listener, so a recycled row cannot act on a previous track.
                if (viewModel.CanPlayOnDemand(track))
                {
                    var isPlaying = viewModel.IsPlaying(track);
                    viewHolder.PlayImageButton.Visibility = isPlaying ? ViewStates.Gone : ViewStates.Visible;
                    viewHolder.PauseImageButton.Visibility = isPlaying ? ViewStates.Visible : ViewStates.Gone;

                    var playPauseClickListener = new PlayPauseClickListener(track, this, viewHolder);
                    view.SetOnClickListener(playPauseClickListener);
                    viewHolder.PlayImageButton.SetOnClickListener(playPauseClickListener);
                    viewHolder.PauseImageButton.SetOnClickListener(playPauseClickListener);
                }
                else
                {
                    viewHolder.PlayImageButton.Visibility =
                        viewHolder.PauseImageButton.Visibility = ViewStates.Gone;
                    view.SetOnClickListener(null);
                    viewHolder.PlayImageButton.SetOnClickListener(null);
                    viewHolder.PauseImageButton.SetOnClickListener(null);
                }

                // A new listener is attached on every bind so it always carries the track now
                // shown in the row.
                viewHolder.MoreIconRelativeLayout.SetOnClickListener(new MoreClickListener(track, this, viewHolder));

                return view;
            }

            /// <summary>
            /// Swaps the icons from the state before the click: a playing track shows play, a
            /// stopped one shows pause. This happens right away, before the fragment changes
            /// playback.
            /// </summary>
            private void OnTogglePlayClicked(PlayPauseClickEventArgs args, ViewHolder viewHolder)
            {
                var isPlaying = viewModel.IsPlaying(args.Track);
                viewHolder.PauseImageButton.Visibility = isPlaying ? ViewStates.Gone : ViewStates.Visible;
                viewHolder.PlayImageButton.Visibility = isPlaying ? ViewStates.Visible : ViewStates.Gone;

                TogglePlayClicked?.Invoke(this, args);
            }

            private void OnMoreClicked(MoreClickEventArgs args)
            {
                MoreClicked?.Invoke(this, args);
            }

            internal class PlayPauseClickEventArgs : EventArgs
            {
                public PlayPauseClickEventArgs(IxsaZoAPI.Track track)
                {
                    Track = track;
                }

                public IxsaZoAPI.Track Track { get; }
            }

            internal class MoreClickEventArgs : EventArgs
            {
                public MoreClickEventArgs(IxsaZoAPI.Track track, ImageView iconImageView)
                {
                    Track = track;
                    IconImageView = iconImageView;
                }
                public IxsaZoAPI.Track Track { get; }
                public ImageView IconImageView { get; }
            }

            /// <summary>
            /// Derives from Java.Lang.Object so an instance can be stored in View.Tag.
            /// </summary>
            private class ViewHolder : Java.Lang.Object
            {
                public ImageView ArtImageView { get; set; }
                public ImageButton PlayImageButton { get; set; }
                public ImageButton PauseImageButton { get; set; }
                public TextView ArtistTextView { get; set; }
                public TextView TitleTextView { get; set; }
                public TextView DurationTextView { get; set; }
                public RelativeLayout MoreIconRelativeLayout { get; set; }
                public ImageView MoreIconImageView { get; set; }
            }

            /// <summary>
            /// Captures the track and row holder at bind time and forwards clicks to the adapter,
            /// which updates the icons and raises TogglePlayClicked.
            /// </summary>
            private class PlayPauseClickListener : Java.Lang.Object, View.IOnClickListener
            {
                private readonly IxsaZoAPI.Track track;
                private readonly TracksAdapter adapter;
                private readonly ViewHolder viewHolder;

                public PlayPauseClickListener(IxsaZoAPI.Track track, TracksAdapter adapter, ViewHolder viewHolder)
                {
                    this.track = track;
                    this.adapter = adapter;
                    this.viewHolder = viewHolder;
                }

                public void OnClick(View v)
                {
                    adapter.OnTogglePlayClicked(new PlayPauseClickEventArgs(track), viewHolder);
                }
            }

            private class MoreClickListener : Java.Lang.Object, View.IOnClickListener
            {
                private readonly IxsaZoAPI.Track track;
                private readonly TracksAdapter adapter;
                private readonly ViewHolder viewHolder;

                public MoreClickListener(IxsaZoAPI.Track track, TracksAdapter adapter, ViewHolder viewHolder)
                {
                    this.track = track;
                    this.adapter = adapter;
                    this.viewHolder = viewHolder;
                }

                public void OnClick(View v)
                {
                    // The toggle happens before the event is raised, so the fragment's handler
                    // sees the new state and decides from it whether to open a dialog.
                    viewHolder.MoreIconImageView.Selected = !viewHolder.MoreIconImageView.Selected;
                    var args = new MoreClickEventArgs(track, viewHolder.MoreIconImageView);
                    adapter.OnMoreClicked(args);
                }
            }
        }
    }
}
