/*
 * Shows channels in a RecyclerView, as a list or as a grid, with a premium upsell header and a
 * contracted banner for members without active premium. PopulateList saves the scroll position,
 * then posts a rebuild that picks the header, the layout manager and the grid sizing, and restores
 * that position. A data observer on each adapter debounces change notifications and calls
 * PopulateList with the adapter's own items, and a member session change that flips premium status
 * does the same. Taps navigate to playback or channel detail; a long press records the channel and
 * position that the context menu then uses to toggle the favorite.
 */
using Android.Content.Res;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Appsflyer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IxsaZo.Android.Adapters;
using IxsaZo.Android.Support;
using IxsaZo.Android.Views;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;
using IxsaZo.ViewModels;
using Channel = IxsaZo.Api.IxsaZoAPI.Channel;
using ChannelFilter = IxsaZo.Api.IxsaZoAPI.ChannelFilter;
using ChannelListContext = IxsaZo.Playback.AudioPlayer.ChannelListContext;
using View = Android.Views.View;
using Math = System.Math;

namespace IxsaZo.Android.Fragments
{
	public class ChannelListFragment : ContentFragment, View.IOnCreateContextMenuListener
	{
		/// <summary>
		/// Debounces adapter change notifications into a single rebuild; the Handler binds to the
		/// thread that builds this observer, which is OnCreateView's thread, so the rebuild runs
		/// there.
		/// </summary>
		private class CaptureChangeContents : RecyclerView.AdapterDataObserver
		{
			private readonly ChannelListFragment fragment;
			private readonly Handler handler;

			public CaptureChangeContents(ChannelListFragment fragment)
			{
				this.fragment = fragment;
				handler = new Handler();
			}

			public override void OnChanged()
			{
				base.OnChanged();

				// Nothing to rebuild before the first PopulateList, for example when OnResume
				// calls OnChanged directly on a fresh fragment.
				if (fragment?.ChannelListAdapter?.Items == null)
					return;

				var task = new Action(() =>
				{
					var headerView = fragment.ChannelListAdapter.HeaderView;
					fragment.PopulateList(fragment.ChannelListAdapter.Items, headerView, fragment.ChannelListAdapter.GetShowFavorites());
				});

				// Passing null clears every pending callback on this handler, so a burst of
				// notifications within 100 ms ends in one PopulateList.
				handler.RemoveCallbacksAndMessages(null);
				handler.PostDelayed(task, 100);
			}
		}

		protected View PremiumHeader;
		protected RelativeLayout LoadingRelativeLayout;

		private readonly Logger logger = LogManager.GetLogger("ChannelListFragment");
		/// <summary>
		/// For a plain list that is not a style list, fewer channels than this (or landscape) swaps
		/// the given header for the dummy spacer.
		/// </summary>
		private const int MinimumLengthForExpandedBanner = 7;
		private View premiumDummyHeader;
		private IxsaZoApplication app;
		private bool memberHasPremium;
		private RecyclerView.LayoutManager layoutManager;
		private bool allowFreeTrial;
		/// <summary>
		/// Set with longClickedPosition on each long press and read by OnCreateContextMenu and
		/// OnContextItemSelected.
		/// </summary>
		private Channel longClickedChannel;
		private int longClickedPosition;
		private TextView upsellHeaderLabel;
		private TextView upsellMainLabel;
		private TextView contractedPremiumBannerLabel;
		private Button expandedUpgradeButton;
		private CaptureChangeContents captureChangeContents;
		/// <summary>
		/// First visible adapter position and the top child's offset below the padding, written by
		/// SaveListPosition and applied after each rebuild.
		/// </summary>
		private int savedIndex;
		private int savedTopPosition;

		/// <summary>
		/// ListContext and StyleFilter are passed on to the play route when a channel is tapped.
		/// </summary>
		protected ChannelListFragment(int layoutId, string key, ChannelListContext listContext = ChannelListContext.All, ChannelFilter styleFilter = null) : base(layoutId, key)
		{
			ListContext = listContext;
			StyleFilter = styleFilter;
		}

		protected ChannelsViewModel ViewModel { get; set; }
		protected AdvancedRecyclerView ChannelListView { get; set; }
		protected ChannelListContext ListContext { get; set; }
		protected ChannelFilter StyleFilter { get; set; }

		public ChannelListAdapter ChannelListAdapter { get; private set; }

		public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
		{
			base.OnCreateContextMenu(menu, v, menuInfo);
			Activity.MenuInflater.Inflate(Resource.Menu.context, menu);
			// Exactly one of the add and remove items is shown, chosen by the current favorite
			// state.
			var isFavorite = app.ChannelIsFavorite(longClickedChannel);

			var removeItem = menu.FindItem(Resource.Id.remove);
			var addItem = menu.FindItem(Resource.Id.add);
			removeItem.SetVisible(isFavorite);
			addItem.SetVisible(!isFavorite);

			if (isFavorite)
				removeItem.SetTitle(Resources.GetString(Resource.String.remove_channel_favorite, longClickedChannel.Name));
			else
				addItem.SetTitle(Resources.GetString(Resource.String.add_channel_favorite, longClickedChannel.Name));
		}

		public override bool OnContextItemSelected(IMenuItem item)
		{
			// Read before toggling, so a channel that was a favorite gets its icon hidden and the
			// removed toast.
			var wasFavorite = app.ChannelIsFavorite(longClickedChannel);
			app.ToggleFavorite(longClickedChannel);
			// The long press gave an adapter position; a row scrolled out of sight has no view, and the
			// toast is skipped.
			var view = ChannelListView.FindViewHolderForAdapterPosition(longClickedPosition)?.ItemView;

			if (view == null)
				return false;

			var favoriteImageView = view.FindViewById<ImageView>(Resource.Id.favoriteImageView);
			favoriteImageView.Visibility = wasFavorite ? ViewStates.Gone : ViewStates.Visible;

			var toastText = Resources.GetString(wasFavorite ? Resource.String.channel_favorite_removed : Resource.String.channel_favorite_added, longClickedChannel.Name);
			Toast.MakeText(Activity, toastText, ToastLength.Short).Show();
			return true;
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// Later methods use app, including OnCreateView and the property handler subscribed
			// here and removed in OnDestroy.
			app = ((Application)Activity.Application).App;
			ViewModel = new ChannelsViewModel(app);
			app.PropertyChanged += AppOnPropertyChanged;
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
			ViewModel.Dispose();
			app.PropertyChanged -= AppOnPropertyChanged;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			ChannelListView = this.FindViewById<AdvancedRecyclerView>(Resource.Id.channelListView);
			// A starting manager only; PopulateList replaces it and keeps its own in the
			// layoutManager field.
			ChannelListView.SetLayoutManager(new LinearLayoutManager(Activity));
			ChannelListView.AddOnScrollListener(new AdvancedRecyclerView.AdvancedOnScrollListener());
			// The bool argument drives the contracted banner in TopItemVisible; the handler is
			// removed in OnDestroyView.
			ChannelListView.TopItemVisibleEvent += TopItemVisible;

			captureChangeContents = new CaptureChangeContents(this);

			contractedPremiumBannerLabel = this.FindViewById<TextView>(Resource.Id.premiumContractedBannerLabel);
			contractedPremiumBannerLabel.Click += (sender, args) => ClickedPremium();

			LoadingRelativeLayout = this.FindViewById<RelativeLayout>(Resource.Id.loadingRelativeLayout);

			// Inflated against the list for layout params but not attached; it is handed to the
			// adapter as its header.
			PremiumHeader = LayoutInflater.From(Activity).Inflate(Resource.Layout.PremiumHeader, ChannelListView, false);
			PremiumHeader.Click += (sender, args) => ClickedPremium();
			upsellHeaderLabel = PremiumHeader.FindViewById<TextView>(Resource.Id.upsellHeaderLabel);
			upsellMainLabel = PremiumHeader.FindViewById<TextView>(Resource.Id.upsellMainLabel);
			expandedUpgradeButton = PremiumHeader.FindViewById<Button>(Resource.Id.expandedUpgradeButton);
			expandedUpgradeButton.Click += (sender, args) => ClickedPremium();

			premiumDummyHeader = LayoutInflater.From(Activity).Inflate(Resource.Layout.PremiumDummyHeader, ChannelListView, false);

			// A null session counts as premium, so no upsell shows while nobody is signed in.
			memberHasPremium = app.MemberSession?.Member.PremiumIsActive() ?? true;

			allowFreeTrial = false;
			// Must follow the lookups above, since it writes to those four views.
			FindTrialStatus();
			ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
			return RootView;
		}

		public override void OnDestroyView()
		{
			ChannelListView.TopItemVisibleEvent -= TopItemVisible;
			ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
			base.OnDestroyView();
		}

		public override void OnResume()
		{
			base.OnResume();
			ChannelListAdapter?.NotifyDataSetChanged();
			captureChangeContents?.OnChanged();
		}

		protected virtual void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// Only TrialAllowed is handled here; subclasses can override to react to other
				// properties.
				case nameof(ViewModel.TrialAllowed):
					FindTrialStatus();
					break;
			}
		}

		/// <summary>
		/// The position is saved at once, while the old layout manager still holds its views; the
		/// rebuild itself is queued on the view's message queue.
		/// </summary>
		protected void PopulateList(List<Channel> channels, View header, bool indicateFavorites = false)
		{
			SaveListPosition();

			ChannelListView.Post(() =>
			{
				// The fragment may have been detached before the queued action runs.
				if (Activity == null)
					return;

				var advancedGridRecyclerView = ChannelListView as AdvancedGridRecyclerView;

				//strange case where orientation changed or number of channels is less than 7 means we need a normal spacer up top
				if (!(this is StyleChannelListFragment) && advancedGridRecyclerView == null && (Resources.Configuration.Orientation == Orientation.Landscape || channels.Count < MinimumLengthForExpandedBanner))
					header = premiumDummyHeader;

				// ShowPremium is true only for a non-premium member with a header, the dummy
				// header included.
				ChannelListAdapter = new ChannelListAdapter(this, channels, header, Resource.Layout.ChannelList, indicateFavorites)
				{
					ShowPremium = !memberHasPremium && header != null
				};

				if (ChannelListAdapter.HasObservers)
					ChannelListAdapter.UnregisterAdapterDataObserver(captureChangeContents);

				// RecyclerView rejects a change to stable ids while the adapter has observers, so
				// this must come before registering the observer.
				ChannelListAdapter.HasStableIds = true;
				ChannelListAdapter.RegisterAdapterDataObserver(captureChangeContents);

				// Treats the new list as scrolled to the top, hiding the banner until the saved
				// position is restored below.
				TopItemVisible(null, true);

				if (advancedGridRecyclerView != null)
				{
					var channelImageMaxSize = Resources.GetDimensionPixelSize(Resource.Dimension.channelImageMaxSize);
					var channelImageMinimumMargins = Resources.GetDimensionPixelSize(Resource.Dimension.channelImageMinimumMargins);

					// only set the span size explicitly if we have already measured the RecyclerView, otherwise we get a zero division exception.
					if (ChannelListView.MeasuredWidth == 0)
					{
						// Returning here leaves the previous adapter and layout manager in place
						// and the loading layout visible.
						logger.Warn("Error if List View Width zero!");
						return;
					}

					// Columns come from whole pixels per maximum image size, at least one for a view
					// narrower than channelImageMaxSize. Example: width 1080, max size 300 gives 3
					// columns and a 360 px cell.
					var columns = Math.Max(1, ChannelListView.MeasuredWidth / channelImageMaxSize);
					// The integer division runs first, so the cell width is whole pixels; dividing
					// by 1.0 makes it a double for the margins below.
					var maxSize = (ChannelListView.MeasuredWidth / columns) / 1.0;
					// Each side gets 8% of the cell: for a 360 px cell that is 28.8, leaving
					// 302.4, then minus 57.6 / 3 = 19.2 gives 283.2, under the 300 cap.
					var minMargins = maxSize * .08;
					var imageSize = maxSize - minMargins * 2;

					var rowSpacing = minMargins * 2;
					var adjacentSpacing = rowSpacing / columns;
					imageSize -= adjacentSpacing;

					imageSize = Math.Min(imageSize, channelImageMaxSize);

					// The leftover width is split into two margins per column plus two more: 1080
					// - 3 * 283.2 = 230.4, divided by 8 gives 28.8 for both view padding and image
					// padding.
					var totalSize = ChannelListView.MeasuredWidth - imageSize * columns;
					var totalMargin = totalSize / (columns * 2 + 2);

					advancedGridRecyclerView.SetPadding((int)totalMargin, (int)totalMargin, (int)totalMargin, (int)totalMargin);

					ChannelListAdapter.ImageSize = (int)imageSize;
					ChannelListAdapter.ImagePadding = (int)totalMargin;

					layoutManager = new GridLayoutManager(Activity, columns);
					var grid = (GridLayoutManager)layoutManager;
					grid.SetSpanSizeLookup(new AdvancedSpanSizeLookup(ChannelListAdapter, columns));
				}
				else
				{
					layoutManager = new LinearLayoutManager(Activity);
				}

				ChannelListView.SetAdapter(ChannelListAdapter);
				ChannelListView.SetLayoutManager(layoutManager);

				// Handlers are attached to each new adapter, since every rebuild creates one.
				ChannelListAdapter.ChannelClicked += ChannelOnClicked;
				ChannelListAdapter.ChannelLongClicked += ChannelOnLongClicked;

				// The long-press favorite menu exists only when the list indicates favorites.
				if (indicateFavorites)
					RegisterForContextMenu(ChannelListView);
				else
					UnregisterForContextMenu(ChannelListView);

				if (advancedGridRecyclerView != null)
				{
					var grid = (GridLayoutManager)layoutManager;
					// Offset restores the exact pixel position of the top row, not just which item
					// is first.
					grid.ScrollToPositionWithOffset(savedIndex, savedTopPosition);
				}
				else
				{
					var linear = (LinearLayoutManager)layoutManager;
					linear.ScrollToPositionWithOffset(savedIndex, savedTopPosition);
				}

				// The banner stays hidden only when back at index 0, or at -1 when nothing is
				// visible.
				TopItemVisible(null, savedIndex < 1);

				LoadingRelativeLayout.Visibility = ViewStates.Gone;
			});
		}

		private void ClickedPremium()
		{
			var events = new Dictionary<string, Java.Lang.Object>();
			// Sent with an empty attribute map before navigating to the premium route.
			AppsFlyerLib.Instance.TrackEvent(Activity, "premium_banner_tapped", events);
			Support.Util.Go(Route.Premium);
		}

		private void SaveListPosition()
		{
			// The field stays null until the first rebuild, so the first list opens at the top.
			if (layoutManager == null)
			{
				savedTopPosition = 0;
				savedIndex = 0;
				return;
			}

			// Save the scroll offset
			var topView = layoutManager.GetChildAt(0); //item on top is always index 0 regardless of pagination, its just how many views are in the layoutmanager
			savedTopPosition = 0;
			if (topView != null)
				savedTopPosition = topView.Top - layoutManager.PaddingTop;

			// GridLayoutManager derives from LinearLayoutManager, and the field only ever holds
			// one of these two, so the cast below succeeds.
			var grid = layoutManager as GridLayoutManager;
			if (grid != null)
			{
				savedIndex = grid.FindFirstVisibleItemPosition();
				return;
			}

			var linear = (LinearLayoutManager)layoutManager;
			savedIndex = linear.FindFirstVisibleItemPosition();
		}

		/// <summary>
		/// Premium members and style lists never see the banner; with the dummy header it always
		/// shows, since there is no expanded header; otherwise it is Invisible, keeping its space,
		/// while the top item is visible.
		/// </summary>
		private void TopItemVisible(object sender, bool e)
		{
			var topView = ChannelListAdapter?.HeaderView;

			if (memberHasPremium || this is StyleChannelListFragment)
			{
				contractedPremiumBannerLabel.Visibility = ViewStates.Gone;
				return;
			}

			if (topView == premiumDummyHeader)
			{
				contractedPremiumBannerLabel.Visibility = ViewStates.Visible;
				return;
			}
			contractedPremiumBannerLabel.Visibility = e ? ViewStates.Invisible : ViewStates.Visible;
		}

		private void FindTrialStatus()
		{
			// The trial flag picks one of two text sets for the expanded header and both buttons.
			allowFreeTrial = ViewModel.TrialAllowed;
			if (allowFreeTrial)
			{
				upsellHeaderLabel.Text = GetString(Resource.String.upgrade_now);
				upsellMainLabel.Text = GetString(Resource.String.last_thirty_seconds);
				expandedUpgradeButton.Text = GetString(Resource.String.free_trial_upgrade);
				contractedPremiumBannerLabel.Text = GetString(Resource.String.free_trial_upgrade);
			}
			else
			{
				upsellHeaderLabel.Text = GetString(Resource.String.billing_releases_hot_new_music);
				upsellMainLabel.Text = GetString(Resource.String.billing_unlimited_skips_and_replays);
				expandedUpgradeButton.Text = GetString(Resource.String.upgrade);
				contractedPremiumBannerLabel.Text = GetString(Resource.String.upgrade);
			}
		}

		private void ChannelOnClicked(object sender, ChannelListAdapter.ChannelClickEventArgs e)
		{
			// The info icon opens channel detail instead of tuning in.
			if (e.Info)
			{
				logger.Info("Channel {0} info icon tapped. Navigating to channel detail", e.Channel.Key);
				Support.Util.Go(Route.ChannelSearch(e.Channel.Id));
				return;
			}

			logger.Info("Channel {0} tapped. Tuning in.", e.Channel.Key);
			// The filter key is null when no style filter is set.
			Support.Util.Go(Route.PlayChannel(e.Channel.Id, ListContext, StyleFilter?.Key));
		}

		private void ChannelOnLongClicked(object sender, ChannelListAdapter.ChannelLongClickEventArgs e)
		{
			logger.Info("Channel {0} long-pressed, position is {1}", e.Channel.Key, e.Position);
			longClickedChannel = e.Channel;
			longClickedPosition = e.Position;
		}

		private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			if (args.PropertyName != nameof(IxsaZoApplication.MemberSession))
				return;

			var wasPremium = memberHasPremium;

			// Same rule as OnCreateView: no session counts as premium.
			memberHasPremium = app.MemberSession?.Member.PremiumIsActive() ?? true;

			// Only a flip in premium status rebuilds, such as a purchase completing, because it
			// changes whether the header shows.
			if (wasPremium == memberHasPremium)
				return;

			if (ChannelListAdapter?.Items == null)
				return;

			//re-populate list to determine if we should remove header
			var header = ChannelListAdapter.HeaderView;
			PopulateList(ChannelListAdapter.Items, header, ChannelListAdapter.GetShowFavorites());
		}
	}
}
