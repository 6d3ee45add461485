/*
 * Shows the user's channels in one of three modes: favorites, all channels, or styles. The modes
 * are picked through tabs that are placed in the activity toolbar rather than in the fragment's
 * own layout. SetMode always tears down the previous mode's views through UnsetMode before
 * building the new one. View model change notifications rebuild only the layout of the mode that
 * is active. The mode and the style list's scroll position are cached in OnPause, written to and
 * read from the bundles, and reapplied in OnResume. Editing favorites swaps the channel list for a
 * sortable list backed by a copy of the favorites, and each drop or removal writes that copy back
 * to the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using IxsaZo.Android.Adapters;
using IxsaZo.Android.Support;
using IxsaZo.Android.Views;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;
using Java.Lang;
using Object = Java.Lang.Object;
using Uri = Android.Net.Uri;
using View = Android.Views.View;

namespace IxsaZo.Android.Fragments
{
	/// <summary>
	///     The Channel Navigator is used to navigate all available channels. The user can choose from any channel that
	///     is available to them, as well as from their favorites.
	///     ActionBar Title: "Channels" (localized).
	///     Displayed Content: A list of channels.
	/// </summary>
	public class ChannelNavigatorFragment : ChannelListFragment
	{
		/// <summary>
		/// These mode strings are the only values the constructor accepts. They also key
		/// tabDictionary, travel in each tab's tag and are stored under CachedModeKey.
		/// </summary>
		public const string ModeFavorites = "Mode.Favorites";
		public const string ModeAllChannels = "Mode.AllChannels";
		public const string ModeStyles = "Mode.Styles";

		/// <summary>
		/// In seconds. RefreshFavorites skips any call made within this many seconds of the last
		/// refresh, including exactly 10.
		/// </summary>
		private const int MinSecondsBetweenFavoritesRefresh = 10;

		/// <summary>
		/// These keys are used both in Arguments and in the saved instance state bundle.
		/// </summary>
		private const string CachedModeKey = "ChannelNavigatorFragment.CachedMode";
		private const string CachedStyleListIndexKey = "ChannelNavigatorFragment.CachedStyleListIndex";
		private const string CachedStyleListTopKey = "ChannelNavigatorFragment.CachedStyleListTop";

		private readonly Logger logger = LogManager.GetLogger("ChannelNavigatorFragment");

		/// <summary>
		/// Filled by CreateTab and cleared in OnDestroyView. SetMode(mode, true) uses it to select
		/// a tab from code.
		/// </summary>
		private readonly Dictionary<string, global::Android.Support.Design.Widget.TabLayout.Tab> tabDictionary =
			new Dictionary<string, global::Android.Support.Design.Widget.TabLayout.Tab>();

		/// <summary>
		/// Set once the user's tab selection reaches SetMode. After that, an empty favorites list
		/// no longer jumps to all channels on its own.
		/// </summary>
		private bool hasSwitchedTabs;
		/// <summary>
		/// Mode to restore in OnResume. activeMode is the mode currently shown and is null until
		/// the first SetMode.
		/// </summary>
		private string cachedMode;
		private int cachedStyleListIndex;
		/// <summary>
		/// Pixel offset of the first visible style row from the list's top padding, paired with
		/// cachedStyleListIndex.
		/// </summary>
		private int cachedStyleListTop;
		private string activeMode;

		private RelativeLayout noFavoritesRelativeLayout;
		private ListView styleListView;
		private SortableListView manageFavoritesListView;

		private IMenu actionBarMenu;
		private IMenuItem editFavoritesMenuItem;

		private TabLayout channelFiltersTab;

		/// <summary>
		/// Working copy of the favorites while editing. Drag and remove handlers change this list,
		/// not the view model's list.
		/// </summary>
		private List<IxsaZoAPI.Channel> favorites;
		private ChannelListAdapter favoritesListAdapter;
		private SortableChannelListAdapter favoritesSortableListAdapter;

		/// <summary>
		/// Seconds since the Unix epoch of the last view model refresh. Starting at 0 makes the
		/// first check always pass.
		/// </summary>
		private double lastFavoritesRefresh;
		private TextView accessibilityTextView;
		private bool editingFavorites;

		public ChannelNavigatorFragment() :
			base(Resource.Layout.ChannelNavigator, "channels", AudioPlayer.ChannelListContext.All)
		{
		}

		public ChannelNavigatorFragment(string initialMode) :
			base(Resource.Layout.ChannelNavigator, "channels", AudioPlayer.ChannelListContext.All)
		{
			// Null is allowed; OnResume then falls back to ModeFavorites because cachedMode stays
			// null.
			if (initialMode != null)
			{
				IList<string> validModes = new[] { ModeFavorites, ModeAllChannels, ModeStyles };
				if (!validModes.Contains(initialMode))
				{
					throw new ArgumentException($"Invalid {nameof(initialMode)} value \"{initialMode}\"");
				}
			}

			// The mode is stored in Arguments so OnCreateView can restore it into cachedMode.
			// Existing Arguments are left untouched.
			if (Arguments == null)
			{
				Arguments = new Bundle();
				logger.Debug("Initial mode: {0}", initialMode ?? "[null]");
				activeMode = initialMode;
				Arguments.PutString(CachedModeKey, activeMode);
			}
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Needed for OnCreateOptionsMenu to run. The mode layouts turn this on and off later.
			SetHasOptionsMenu(true);
			Title = Resources.GetString(Resource.String.channel_list_title);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			// With no active mode, the first SetMode's UnsetMode matches no case and tears nothing
			// down.
			activeMode = null;

			// The tab layout is inflated on its own because it is moved into the activity toolbar,
			// not into RootView.
			channelFiltersTab = inflater.Inflate(Resource.Layout.ChannelFiltersTab, null, false)
				.FindViewById<TabLayout>(Resource.Id.channelFiltersTab);
			channelFiltersTab.AddTab(CreateTab(ModeFavorites));
			channelFiltersTab.AddTab(CreateTab(ModeAllChannels));
			channelFiltersTab.AddTab(CreateTab(ModeStyles));

			noFavoritesRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.noFavoritesLayout);
			manageFavoritesListView = FindViewById<SortableListView>(Resource.Id.manageFavoritesListView);

			styleListView = FindViewById<ListView>(Resource.Id.styleListView);
			accessibilityTextView = FindViewById<TextView>(Resource.Id.main_activity_accessibility_textview);

			// Both lists show the loading layout until their data arrives.
			styleListView.EmptyView = LoadingRelativeLayout;
			ChannelListView.EmptyView = LoadingRelativeLayout;

			manageFavoritesListView.ViewDragStarting += FavoriteOnViewDragStarting;
			manageFavoritesListView.ViewDragStarted += FavoriteOnViewDragStarted;
			manageFavoritesListView.ItemDropped += FavoriteOnItemDropped;
			manageFavoritesListView.ItemRemoved += FavoriteOnItemRemoved;

			// Unsubscribed in OnDestroyView, so each created view subscribes exactly once.
			ViewModel.PropertyChanged += ViewModelOnPropertyChanged;

			MainActivity.ToolbarTitle = Title;
			// When a toolbar other than the main one is returned, the tabs get the tablet width.
			// Assigning LayoutParameters back to itself makes the view apply the changed width.
			global::Android.Support.V7.Widget.Toolbar toolbar = MainActivity.AddToToolbar(channelFiltersTab, true);
			if (toolbar != MainActivity.Toolbar)
			{
				channelFiltersTab.LayoutParameters.Width =
					Resources.GetDimensionPixelSize(Resource.Dimension.tablet_width);
				channelFiltersTab.LayoutParameters = channelFiltersTab.LayoutParameters;
			}

			// The handlers are attached only after the tabs are added, so selection changes made
			// while adding tabs never reach SetMode.
			channelFiltersTab.TabSelected += ChannelFiltersTabOnTabSelected;
			channelFiltersTab.TabUnselected += ChannelFiltersTabOnTabUnselected;

			// Both are null only when the default constructor was used and nothing was saved.
			if (savedInstanceState == null && Arguments == null)
			{
				return RootView;
			}

			// restore key values
			Bundle bundle = savedInstanceState ?? Arguments;
			// Saved state wins over Arguments. Each default is the current field, so a missing key
			// keeps the value already held.
			cachedMode = bundle.GetString(CachedModeKey, cachedMode);
			cachedStyleListIndex = bundle.GetInt(CachedStyleListIndexKey, cachedStyleListIndex);
			cachedStyleListTop = bundle.GetInt(CachedStyleListTopKey, cachedStyleListTop);

			return RootView;
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();

			// Undoes everything OnCreateView attached to the toolbar, the view model and the tabs.
			MainActivity.RemoveFromToolbar(channelFiltersTab);
			ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
			channelFiltersTab.TabSelected -= ChannelFiltersTabOnTabSelected;
			channelFiltersTab.TabUnselected -= ChannelFiltersTabOnTabUnselected;

			channelFiltersTab.RemoveAllTabs();
			// CreateTab uses Dictionary.Add, so the next OnCreateView would throw on duplicate
			// modes without this clear.
			tabDictionary.Clear();

			if (editingFavorites)
			{
				// Stopping writes the working copy back to the view model before the views go
				// away.
				StopFavoritesEditing();
			}
		}

		public override void OnResume()
		{
			// The finally block makes base.OnResume run even when returning early below.
			try
			{
				RefreshFavorites();

				// set the mode
				string mode = cachedMode ?? ModeFavorites;
				// Passing true selects the matching tab, so the tab strip agrees with the restored
				// mode.
				SetMode(mode, true);

				// check if our cached values are even set; bail if not, how we set them is irrelevant
				if (cachedStyleListIndex == 0 && cachedStyleListTop == 0)
				{
					return;
				}

				// restore our cached values
				if (mode == ModeStyles)
				{
					// The position is reapplied only when styles is the restored mode.
					styleListView.SetSelectionFromTop(cachedStyleListIndex, cachedStyleListTop);
				}
			}
			finally
			{
				base.OnResume();
			}
		}

		public override void OnPause()
		{
			// For example, if row 5 is first visible and its top is at 40 px with 8 px top
			// padding, the cache holds 5 and 32. OnResume later calls SetSelectionFromTop(5, 32).
			// With no child row, the null-conditional yields null and the offset becomes 0.
			base.OnPause();

			// save our current state
			cachedMode = activeMode;
			cachedStyleListIndex = styleListView.FirstVisiblePosition;
			View v = styleListView.GetChildAt(0);
			cachedStyleListTop = (v?.Top - styleListView.PaddingTop) ?? 0;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			// Runs after OnCreateView and reads the same keys from the saved state again.
			base.OnActivityCreated(savedInstanceState);

			if (savedInstanceState == null)
			{
				return;
			}

			// restore key values
			cachedMode = savedInstanceState.GetString(CachedModeKey, cachedMode);
			cachedStyleListIndex = savedInstanceState.GetInt(CachedStyleListIndexKey, cachedStyleListIndex);
			cachedStyleListTop = savedInstanceState.GetInt(CachedStyleListTopKey, cachedStyleListTop);
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			// This stores the values cached by the last OnPause, not activeMode directly.
			base.OnSaveInstanceState(outState);
			outState.PutString(CachedModeKey, cachedMode);
			outState.PutInt(CachedStyleListIndexKey, cachedStyleListIndex);
			outState.PutInt(CachedStyleListTopKey, cachedStyleListTop);
		}

		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			actionBarMenu = menu;
			inflater.Inflate(Resource.Menu.ChannelList, actionBarMenu);
			editFavoritesMenuItem = actionBarMenu.FindItem(Resource.Id.edit_favorites);
			// The item reference is needed before visibility can be applied. Until then,
			// UpdateEditFavoritesVisibility returns without doing anything.
			UpdateEditFavoritesVisibility();

			base.OnCreateOptionsMenu(menu, inflater);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			base.OnOptionsItemSelected(item);

			// The method returns false on every path, including after the edit item toggles
			// editing.
			if (item != editFavoritesMenuItem)
			{
				return false;
			}

			if (editingFavorites)
			{
				StopFavoritesEditing();
			}
			else
			{
				StartFavoritesEditing();
				accessibilityTextView.AnnounceForAccessibility(GetString(Resource.String.favorites_loaded));
			}

			return false;
		}

		protected override void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// A change is acted on only when it belongs to the active mode and the new value is
			// not null.
			base.ViewModelOnPropertyChanged(sender, e);

			switch (e.PropertyName)
			{
				case nameof(ViewModel.FavoriteChannels):
					if (ViewModel.FavoriteChannels == null || activeMode != ModeFavorites)
					{
						return;
					}

					if (editingFavorites)
					{
						// While editing, this restarts editing so the working copy and both
						// adapters are rebuilt from the new list.
						StartFavoritesEditing();
					}
					else
					{
						DestroyFavoritesLayout();
						InitFavoritesLayout();
					}

					break;
				case nameof(ViewModel.AllChannels):
					if (ViewModel.AllChannels == null || activeMode != ModeAllChannels)
					{
						return;
					}

					InitAllChannelsLayout();
					break;
				case nameof(ViewModel.ChannelFilters):
					if (ViewModel.ChannelFilters == null || activeMode != ModeStyles)
					{
						return;
					}

					InitStylesLayout();
					break;
			}
		}

		/// <summary>
		/// Maps each mode to the string resource for its tab label. Any other value gives 0.
		/// </summary>
		private static int GetLabelResource(string listMode)
		{
			switch (listMode)
			{
				case ModeFavorites:
					return Resource.String.my_favorites;
				case ModeAllChannels:
					return Resource.String.all_channels;
				case ModeStyles:
					return Resource.String.styles;
				default:
					return 0;
			}
		}

		private void UpdateEditFavoritesVisibility()
		{
			if (editFavoritesMenuItem == null)
			{
				return;
			}

			// Visible only in favorites mode while not editing.
			editFavoritesMenuItem.SetVisible(activeMode == ModeFavorites && !editingFavorites);
		}

		private void ChannelFiltersTabOnTabSelected(object sender, TabLayout.TabSelectedEventArgs e)
		{
			// On a tablet without network, an error is shown and the mode is left unchanged.
			if (MainActivity.IsTabletMode && !MainActivity.AvailableNetwork)
			{
				MainActivity.ShowInternetError();
				return;
			}

			hasSwitchedTabs = true;
			// The tab tag carries the mode string inside a ModeWrapper.
			SetMode(((ModeWrapper)e.Tab.Tag).Mode);
			UpdateEditFavoritesVisibility();

			var text = e.Tab.CustomView.FindViewById<TextView>(Resource.Id.tabTitle);
			text.SetTextColor(Util.GetColor(Resource.Color.tabSelected, Activity));
		}

		private void ChannelFiltersTabOnTabUnselected(object sender, TabLayout.TabUnselectedEventArgs e)
		{
			var text = e.Tab.CustomView.FindViewById<TextView>(Resource.Id.tabTitle);
			text.SetTextColor(Util.GetColor(Resource.Color.tabUnselected, Activity));
		}

		/// <summary>
		/// Marks the row as grabbed with a highlight colour and the active handle icon.
		/// ViewDragStarted then switches to the selected colour and the default handle.
		/// </summary>
		private void FavoriteOnViewDragStarting(object sender, SortableListView.ViewDragEventArgs e)
		{
			var imageView = e.View.FindViewById<ImageView>(Resource.Id.channelTileLogo);

			e.View.SetBackgroundColor(Util.GetColor(Resource.Color.GrabbableTileBackground, Activity));
			imageView.SetImageResource(Resource.Drawable.grabber_handle_active);
		}

		private void FavoriteOnViewDragStarted(object sender, SortableListView.ViewDragEventArgs e)
		{
			var imageView = e.View.FindViewById<ImageView>(Resource.Id.channelTileLogo);

			e.View.SetBackgroundColor(Util.GetColor(Resource.Color.GrabbableTileBackgroundSelected, Activity));
			imageView.SetImageResource(Resource.Drawable.grabber_handle_default);
		}

		/// <summary>
		/// Moves the item in the working copy and the sortable adapter, then writes the copy back.
		/// For example, [A,B,C] dragged from 0 to 2 becomes [B,C] after Remove and [B,C,A] after
		/// Insert.
		/// </summary>
		private void FavoriteOnItemDropped(object sender, SortableListView.ItemDragEventArgs e)
		{
			IxsaZoAPI.Channel item = favorites[e.FromIndex];
			logger.Info($"Moving favorite \"{item.Name}\" to position {e.ToIndex}");

			favorites.Remove(item);
			favorites.Insert(e.ToIndex, item);

			favoritesSortableListAdapter.Remove(item);
			favoritesSortableListAdapter.Insert(item, e.ToIndex);
			favoritesListAdapter.NotifyItemMoved(e.FromIndex, e.ToIndex);

			// The view model receives the working copy itself, the same list instance.
			ViewModel.FavoriteChannels = favorites;
		}

		private void FavoriteOnItemRemoved(object sender, SortableListView.ItemRemoveEventArgs e)
		{
			var adapter = (SortableChannelListAdapter)manageFavoritesListView.Adapter;
			// The item is looked up by index before removal, because the index no longer points to
			// it afterwards.
			IxsaZoAPI.Channel item = favorites[e.Index];

			adapter.Remove(item);
			favorites.Remove(item);

			ViewModel.FavoriteChannels = favorites;
		}

		private void StyleOnClicked(object sender, StyleListAdapter.StyleClickEventArgs e)
		{
			IxsaZoAPI.ChannelFilter style = e.Style;

			logger.Info($"Style {style.Key} tapped, navigating to StyleChannelListFragment.");
			// The route carries both the style's name and its key.
			Util.Go(Route.SpecificStyle(style.Name, style.Key));
		}

		private global::Android.Support.Design.Widget.TabLayout.Tab CreateTab(string listMode)
		{
			// Each tab gets a custom view so its title colour can be changed in the selection
			// handlers.
			var v = LayoutInflater.FromContext(Activity)
				.Inflate(Resource.Layout.ChannelFiltersTabItem, null);
			var title = v.FindViewById<TextView>(Resource.Id.tabTitle);

			title.SetText(Resources.GetString(GetLabelResource(listMode)), TextView.BufferType.Normal);

			global::Android.Support.Design.Widget.TabLayout.Tab tab = channelFiltersTab.NewTab().SetCustomView(v);
			// Add throws if the mode is already present. OnDestroyView's Clear keeps a re-created
			// view from adding duplicates.
			tabDictionary.Add(listMode, tab);
			// Tag needs a Java object, so the mode string is wrapped.
			tab.SetTag(new ModeWrapper { Mode = listMode });

			return tab;
		}

		/// <summary>
		/// Setting the same mode again destroys and rebuilds its layout. An unknown mode tears down
		/// the old layout and builds nothing.
		/// </summary>
		private void SetMode(string newMode)
		{
			logger.Info($"SetMode: [{newMode}]");

			UnsetMode(activeMode);
			activeMode = newMode;

			switch (newMode)
			{
				case ModeFavorites:
					InitFavoritesLayout();
					break;
				case ModeAllChannels:
					InitAllChannelsLayout();
					break;
				case ModeStyles:
					InitStylesLayout();
					break;
			}
		}

		private void SetMode(string newMode, bool selectTab)
		{
			// When the mode has no tab yet, selection is skipped and only the layout changes.
			if (selectTab && tabDictionary.TryGetValue(newMode, out var tab))
			{
				tab.Select();
				tab.CustomView.FindViewById<TextView>(Resource.Id.tabTitle)
					.SetTextColor(Util.GetColor(Resource.Color.tabTitleSelected, Activity));
			}

			SetMode(newMode);
		}

		private void UnsetMode(string mode)
		{
			// A null or unknown mode matches no case and does nothing.
			switch (mode)
			{
				case ModeFavorites:
					DestroyFavoritesLayout();
					break;
				case ModeAllChannels:
					DestroyAllChannelsLayout();
					break;
				case ModeStyles:
					DestroyStylesLayout();
					break;
			}
		}

		private void HideEmptyViews()
		{
			// Hides both placeholders that the lists use as empty views.
			noFavoritesRelativeLayout.Visibility = ViewStates.Gone;
			LoadingRelativeLayout.Visibility = ViewStates.Gone;
		}

		private void RefreshFavorites()
		{
			double now = (DateTimeOffset.UtcNow - DateTimeOffset.UnixEpoch)
				.TotalSeconds;
			// For example, a last refresh at 1000.0 and now at 1009.5 gives 9.5, so the refresh is
			// skipped. At 1010.5 it goes ahead.
			if (now - lastFavoritesRefresh <= MinSecondsBetweenFavoritesRefresh)
			{
				return;
			}

			ViewModel.RefreshFavorites();
			lastFavoritesRefresh = now;
		}

		#region Manage Favorites

		private void InitFavoritesLayout()
		{
			// The id is set even while editing, so it always matches the active mode.
			ChannelListView.Id = Resource.Id.myFavoritesListView;
			if (editingFavorites)
			{
				// While editing, the sortable list stays in charge of the screen.
				return;
			}

			RefreshFavorites();
			ChannelListView.Visibility = ViewStates.Visible;

			// No data yet, so the loading empty view stays. The edit menu is hidden until the data
			// arrives.
			if (ViewModel.FavoriteChannels == null)
			{
				SetHasOptionsMenu(false);
				return;
			}

			if (ViewModel.FavoriteChannels.Count == 0)
			{
				LoadingRelativeLayout.Visibility = ViewStates.Gone;
				ChannelListView.Visibility = ViewStates.Gone;
				noFavoritesRelativeLayout.Visibility = ViewStates.Visible;
				// The empty list now points at the no-favorites layout. DestroyFavoritesLayout
				// later points it back at loading.
				ChannelListView.EmptyView = noFavoritesRelativeLayout;

				SetHasOptionsMenu(false);

				if (editFavoritesMenuItem != null)
				{
					editFavoritesMenuItem.SetVisible(false);
				}

				if (!hasSwitchedTabs)
				{
					logger.Info("No favorites and user hasn't touched tabs, switching to all channels");
					// This switch runs UnsetMode on favorites, which hides the no-favorites layout
					// shown just above.
					SetMode(ModeAllChannels, true);
				}
			}
			else
			{
				SetHasOptionsMenu(true);
				PopulateList(ViewModel.FavoriteChannels, PremiumHeader);
				// Playback uses this context to know the list came from favorites.
				ListContext = AudioPlayer.ChannelListContext.Favorites;
				accessibilityTextView.AnnounceForAccessibility(GetString(Resource.String.favorites_loaded));
			}
		}

		private void DestroyFavoritesLayout()
		{
			// If editing was active, this writes the copy back and rebuilds the list, which the
			// following lines then clear again.
			StopFavoritesEditing();

			ChannelListView.SetAdapter(null);
			manageFavoritesListView.Adapter = null;

			// Restores the loading view in case InitFavoritesLayout had swapped in the
			// no-favorites layout.
			ChannelListView.EmptyView = LoadingRelativeLayout;
			ChannelListView.Visibility = ViewStates.Gone;
			HideEmptyViews();

			manageFavoritesListView.Visibility = ViewStates.Gone;

			SetHasOptionsMenu(false);

			if (editFavoritesMenuItem == null)
			{
				return;
			}

			editFavoritesMenuItem.SetVisible(false);
		}

		#endregion

		#region All Channels

		private void InitAllChannelsLayout()
		{
			// The loading layout stays visible as the empty view while AllChannels is null or
			// empty.
			ChannelListView.Id = Resource.Id.allChannelsListView;
			ChannelListView.EmptyView = LoadingRelativeLayout;
			ChannelListView.Visibility = ViewStates.Visible;

			if (ViewModel.AllChannels == null)
			{
				return;
			}

			if (ViewModel.AllChannels.Count == 0)
			{
				return;
			}

			// The ViewModel.AllChannels notification calls this again once data arrives.
			PopulateList(ViewModel.AllChannels, PremiumHeader, true);
			ListContext = AudioPlayer.ChannelListContext.All;
		}

		private void DestroyAllChannelsLayout()
		{
			ChannelListView.SetAdapter(null);
			ChannelListView.Visibility = ViewStates.Gone;
			HideEmptyViews();
		}

		#endregion

		#region Styles

		private void InitStylesLayout()
		{
			// Unlike the channel list, the style list keeps its loading empty view from
			// OnCreateView.
			styleListView.Id = Resource.Id.stylesListView;
			styleListView.Visibility = ViewStates.Visible;

			if (ViewModel.ChannelFilters == null || ViewModel.ChannelFilters.Count == 0)
			{
				return;
			}

			// Each call creates a new adapter, so the click handler is attached to that new
			// instance.
			styleListView.Adapter = new StyleListAdapter(this, ViewModel.ChannelFilters);
			((StyleListAdapter)styleListView.Adapter).StyleClicked += StyleOnClicked;
		}

		private void DestroyStylesLayout()
		{
			styleListView.Adapter = null;
			styleListView.Visibility = ViewStates.Gone;
			HideEmptyViews();
		}

		private void StartFavoritesEditing()
		{
			// Editing makes sense only while the favorites list is the active mode.
			if (activeMode != ModeFavorites)
			{
				logger.Info("Not in favorites mode, not starting favorites editing");
				return;
			}

			// create a copy of the favorites so we can modify those instead
			favorites = ViewModel.FavoriteChannels == null
				? new List<IxsaZoAPI.Channel>()
				: new List<IxsaZoAPI.Channel>(ViewModel.FavoriteChannels);

			editingFavorites = true;

			// The icon and title turn the edit item into a done action for the second tap.
			editFavoritesMenuItem.SetIcon(Resource.Drawable.ic_check_white_24dp);
			editFavoritesMenuItem.SetTitle(Resource.String.done_editing_favorites);

			// switch the view
			manageFavoritesListView.Visibility = ViewStates.Visible;

			// create the new list adapter
			favoritesListAdapter =
				new ChannelListAdapter(this, favorites, PremiumHeader, Resource.Layout.ChannelFavoriteManageTile);
			favoritesSortableListAdapter = new SortableChannelListAdapter(this, favorites, ViewModel,
				Resource.Layout.ChannelFavoriteManageTile);
			manageFavoritesListView.Adapter = favoritesSortableListAdapter;

			// The normal list is detached and hidden while the sortable list is shown.
			ChannelListView.SetAdapter(null);

			HideEmptyViews();
			ChannelListView.Visibility = ViewStates.Gone;
		}

		private void StopFavoritesEditing()
		{
			// The menu and view resets run even when not editing, which DestroyFavoritesLayout
			// relies on.
			if (editFavoritesMenuItem != null)
			{
				editFavoritesMenuItem.SetIcon(Resource.Drawable.ic_edit_white_24dp);
				editFavoritesMenuItem.SetTitle(Resource.String.edit_my_favorites);
			}

			// switch the view
			manageFavoritesListView.Visibility = ViewStates.Gone;

			if (manageFavoritesListView.Adapter != null)
			{
				// The chained assignment clears both the list's adapter and the field.
				manageFavoritesListView.Adapter = favoritesSortableListAdapter = null;
			}

			if (!editingFavorites)
			{
				return;
			}

			editingFavorites = false;

			// Writing back before InitFavoritesLayout lets the rebuilt list show the edited order.
			// The flag is already false, so it does not return early.
			ViewModel.FavoriteChannels = favorites;
			InitFavoritesLayout();
		}

		#endregion

		/// <summary>
		/// Lets a mode string travel as a TabLayout tab tag.
		/// </summary>
		private class ModeWrapper : Object
		{
			public string Mode { get; set; }
		}

		/// <summary>
		/// Binds channel filters to style tiles. Row clicks are turned into StyleClicked events.
		/// </summary>
		private class StyleListAdapter : ArrayAdapter<IxsaZoAPI.ChannelFilter>
		{
			private readonly ChannelNavigatorFragment fragment;
			private readonly List<IxsaZoAPI.ChannelFilter> items;

			public StyleListAdapter(ChannelNavigatorFragment fragment, List<IxsaZoAPI.ChannelFilter> items) : base(
				fragment.Activity, Resource.Layout.ChannelFiltersStyleTile, items)
			{
				this.fragment = fragment;
				this.items = items;
			}

			public event EventHandler<StyleClickEventArgs> StyleClicked;

			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				ViewHolder holder = null;
				View v = convertView;
				IxsaZoAPI.ChannelFilter channelFilter = items[position];

				// A recycled view is reused only when its tag holds a ViewHolder; otherwise a new
				// tile is inflated.
				if (v != null)
				{
					holder = v.Tag as ViewHolder;
				}

				if (holder == null)
				{
					v = fragment.Activity.LayoutInflater.Inflate(Resource.Layout.ChannelFiltersStyleTile, null);
					holder = new ViewHolder
					{
						StyleNameTextView = v.FindViewById<TextView>(Resource.Id.styleTileTextView),
						StyleChannelCountTextView = v.FindViewById<TextView>(Resource.Id.styleTileChannelCountTextView)
					};

					v.Tag = holder;
				}

				holder.StyleNameTextView.Text = channelFilter.Name;
				// For example, a filter with 12 channels shows "(12)".
				holder.StyleChannelCountTextView.Text = "(" + channelFilter.Channels.Count + ")";
				// A new listener is set on every bind so a recycled row reports the filter now at
				// its position.
				v.SetOnClickListener(new StyleClickListener(channelFilter, this));

				return v;
			}

			private void OnStyleClicked(StyleClickEventArgs e)
			{
				StyleClicked?.Invoke(this, e);
			}

			public class StyleClickEventArgs : EventArgs
			{
				public StyleClickEventArgs(IxsaZoAPI.ChannelFilter style)
				{
					Style = style;
				}

				public IxsaZoAPI.ChannelFilter Style { get; }
			}

			/// <summary>
			/// Extends Java.Lang.Object so it can be stored in View.Tag.
			/// </summary>
			private class ViewHolder : Object
			{
				public TextView StyleNameTextView { get; set; }

				public TextView StyleChannelCountTextView { get; set; }
			}

			/// <summary>
			/// Being nested, it can call the adapter's private OnStyleClicked to raise
			/// StyleClicked.
			/// </summary>
			private class StyleClickListener : Object, View.IOnClickListener
			{
				private readonly StyleListAdapter adapter;
				private readonly IxsaZoAPI.ChannelFilter style;

				public StyleClickListener(IxsaZoAPI.ChannelFilter style, StyleListAdapter adapter)
				{
					this.style = style;
					this.adapter = adapter;
				}

				public void OnClick(View v)
				{
					adapter.OnStyleClicked(new StyleClickEventArgs(style));
				}
			}
		}
	}
}
