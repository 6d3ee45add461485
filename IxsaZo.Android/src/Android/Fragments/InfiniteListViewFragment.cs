using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Api;
using IxsaZo.Support;

namespace IxsaZo.Android.Fragments
{
    /// <summary>
    /// A list that loads its pages as the user scrolls to either end; it shows the progress view while a page
    /// loads and the retry button when one failed, and comes back to the page it was left on.
    /// </summary>
    public abstract class InfiniteListViewFragment : ContentFragment
    {
        private readonly int progressViewId;
        private readonly int retryButtonId;
        private View progressView;
        private Button retryButton;
        private int cachedPosition;

        protected InfiniteListViewFragment(int layoutId, string key, int progressViewId, int retryButtonId)
            : base(layoutId, key)
        {
            this.progressViewId = progressViewId;
            this.retryButtonId = retryButtonId;
        }

        protected ListView ListView { get; private set; }

        /// <summary>
        /// The page of the first row on show when the view went, if any.
        /// </summary>
        protected int? CachedPage { get; private set; }

        protected abstract IDataLoader DataLoader { get; }

        protected abstract IxsaZoAPI.IPaginateAble FirstVisibleItem { get; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            ListView = FindViewById<ListView>(Resource.Id.infiniteListView);
            progressView = FindViewById<View>(progressViewId);
            retryButton = FindViewById<Button>(retryButtonId);

            retryButton.Click += RetryButtonOnClick;
            ListView.Scroll += ListViewOnScroll;
            DataLoader.DataLoading += DataLoaderOnDataLoading;
            DataLoader.DataLoaded += DataLoaderOnDataLoaded;
            progressView.Visibility = DataLoader.Loading ? ViewStates.Visible : ViewStates.Gone;
            return RootView;
        }

        public override void OnDestroyView()
        {
            DataLoader.DataLoading -= DataLoaderOnDataLoading;
            DataLoader.DataLoaded -= DataLoaderOnDataLoaded;
            if (ListView.Count > 0)
            {
                CachedPage = DataLoader.GetPageOf(FirstVisibleItem);
                cachedPosition = ListView.FirstVisiblePosition;
            }
            base.OnDestroyView();
        }

        protected abstract void LoadPreviousPage();

        protected abstract void LoadNextPage();

        protected abstract void UpdateList();

        /// <summary>
        /// Puts the row the list was left on at the top again; the loader kept its pages, so the row is where it was.
        /// </summary>
        protected void RestoreScrollPosition()
        {
            if (CachedPage.HasValue)
                ListView.SetSelection(cachedPosition);
        }

        private void ListViewOnScroll(object sender, AbsListView.ScrollEventArgs e)
        {
            if (DataLoader.Loading || e.TotalItemCount == 0)
                return;

            if (e.FirstVisibleItem + e.VisibleItemCount >= e.TotalItemCount)
                LoadNextPage();
            else if (e.FirstVisibleItem == 0)
                LoadPreviousPage();
        }

        private void RetryButtonOnClick(object sender, System.EventArgs e)
        {
            retryButton.Visibility = ViewStates.Gone;
            LoadNextPage();
        }

        private void DataLoaderOnDataLoading(object sender, DataLoadEventArgs e)
        {
            progressView.Visibility = ViewStates.Visible;
        }

        private void DataLoaderOnDataLoaded(object sender, DataLoadEventArgs e)
        {
            progressView.Visibility = ViewStates.Gone;
            retryButton.Visibility = e.Failed ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
