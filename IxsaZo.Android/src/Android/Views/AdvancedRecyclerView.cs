/*
 * Extends RecyclerView with an optional empty view and a signal for when the first item is fully
 * in sight. SetAdapter moves a private data observer from the old adapter to the new one, and the
 * observer recomputes the empty view's visibility on each whole-set change notification; setting
 * EmptyView recomputes it too. The nested scroll listener, once added to the view, raises
 * TopItemVisibleEvent after every scroll with whether item 0 is completely visible.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;

namespace IxsaZo.Android.Views
{
    /// <summary>
    /// A RecyclerView that shows an empty view while it has nothing to list, and tells when its first item comes
    /// fully into sight or leaves it.
    /// </summary>
    [Register("ixsazo.AdvancedRecyclerView")]
    public class AdvancedRecyclerView : RecyclerView
    {
        private readonly EmptyObserver emptyObserver;
        private View emptyView;
        private Adapter adapter;

        public AdvancedRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            emptyObserver = new EmptyObserver(this);
        }

        public event EventHandler<bool> TopItemVisibleEvent;

        public View EmptyView
        {
            get => emptyView;
            set
            {
                emptyView = value;
                UpdateEmptyView();
            }
        }

        public override void SetAdapter(Adapter newAdapter)
        {
            // Unregistering from the old adapter first keeps a replaced adapter from still driving
            // this view's empty state.
            adapter?.UnregisterAdapterDataObserver(emptyObserver);
            adapter = newAdapter;
            adapter?.RegisterAdapterDataObserver(emptyObserver);
            base.SetAdapter(newAdapter);
            UpdateEmptyView();
        }

        private void UpdateEmptyView()
        {
            // A null adapter counts as zero items, so the empty view shows until an adapter with
            // items is set.
            if (emptyView != null)
                emptyView.Visibility = (adapter?.ItemCount ?? 0) == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public class AdvancedOnScrollListener : OnScrollListener
        {
            public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
                base.OnScrolled(recyclerView, dx, dy);
                // The cast needs a LinearLayoutManager (a GridLayoutManager is one), and the
                // listener must be on an AdvancedRecyclerView, or an InvalidCastException is
                // thrown.
                var layoutManager = (LinearLayoutManager)recyclerView.GetLayoutManager();
                ((AdvancedRecyclerView)recyclerView).TopItemVisibleEvent?.Invoke(recyclerView,
                    layoutManager.FindFirstCompletelyVisibleItemPosition() == 0);
            }
        }

        private class EmptyObserver : AdapterDataObserver
        {
            private readonly AdvancedRecyclerView recyclerView;

            public EmptyObserver(AdvancedRecyclerView recyclerView)
            {
                this.recyclerView = recyclerView;
            }

            /// <summary>
            /// Only the whole-set notification is overridden, so the empty view follows
            /// NotifyDataSetChanged calls, not ranged item notifications.
            /// </summary>
            public override void OnChanged()
            {
                recyclerView.UpdateEmptyView();
            }
        }
    }
}
