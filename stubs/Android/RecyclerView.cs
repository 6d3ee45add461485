// Stand-in for the support library's RecyclerView (android.support.v7.widget: RecyclerView, LinearLayoutManager, GridLayoutManager).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    /// <summary>
    /// Imitates RecyclerView for a vertical list or grid. Adapter observers mark data changes, and
    /// LayoutItems splits positions into rows by span size and lays rows out from the layout
    /// manager's first position and offset. It reuses shown holders, pools the rest, and tells
    /// scroll listeners when the visible range changes. The layout managers hold only that first
    /// position and offset.
    /// </summary>
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public new const long NoId = -1;

        Adapter adapter;
        LayoutManager layoutManager;
        readonly Observer observer;
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        readonly List<ViewHolder> pool = new List<ViewHolder>();
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        bool dataChanged;
        int contentWidth;
        int contentHeight;
        (int, int) lastRange = (-1, -1);

        public RecyclerView(Context context) : this(context, null)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            observer = new Observer(this);
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                // A null itemView throws ArgumentException here, where Android throws
                // IllegalArgumentException with this message.
                ItemView = itemView ?? throw new ArgumentException("itemView may not be null");
            }

            public View ItemView { get; }
            public int AdapterPosition => Bound ? Position : NoPosition;
            public int LayoutPosition => Position;
            public int ItemViewType { get; internal set; }
            internal int Position { get; set; } = NoPosition;
            internal bool Bound { get; set; }
        }

        public abstract class AdapterDataObserver : Java.Lang.Object
        {
            public virtual void OnChanged()
            {
            }

            public virtual void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount)
            {
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            readonly List<AdapterDataObserver> observers = new List<AdapterDataObserver>();
            bool hasStableIds;

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => NoId;

            public bool HasObservers => observers.Count > 0;

            public bool HasStableIds
            {
                get => hasStableIds;
                set
                {
                    if (HasObservers)
                        throw new Java.Lang.IllegalStateException("Cannot change whether this adapter has stable IDs while the adapter has registered observers.");
                    hasStableIds = value;
                }
            }

            public void RegisterAdapterDataObserver(AdapterDataObserver observer)
            {
                if (observers.Contains(observer))
                    throw new Java.Lang.IllegalStateException($"Observer {observer} is already registered.");
                observers.Add(observer);
            }

            public void UnregisterAdapterDataObserver(AdapterDataObserver observer)
            {
                if (!observers.Remove(observer))
                    throw new Java.Lang.IllegalStateException($"Observer {observer} was not registered.");
            }

            public void NotifyDataSetChanged()
            {
                foreach (var o in observers.ToList())
                    o.OnChanged();
            }

            public void NotifyItemMoved(int fromPosition, int toPosition)
            {
                foreach (var o in observers.ToList())
                    o.OnItemRangeMoved(fromPosition, toPosition, 1);
            }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView RecyclerView { get; set; }
            internal int FirstPosition { get; set; }
            internal int FirstTop { get; set; }
            internal virtual int Spans => 1;
            internal virtual int SpanSize(int position) => 1;

            public int ChildCount => RecyclerView?.ChildCount ?? 0;
            public View GetChildAt(int index) => RecyclerView?.GetChildAt(index);
            public int PaddingTop => RecyclerView?.PaddingTop ?? 0;
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }

            /// <summary>
            /// This stub never calls OnScrollStateChanged, unlike Android, which calls it when
            /// scrolling starts, settles or stops.
            /// </summary>
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }
        }

        sealed class Observer : AdapterDataObserver
        {
            readonly RecyclerView view;
            public Observer(RecyclerView view) { this.view = view; }

            public override void OnChanged()
            {
                view.dataChanged = true;
                view.RequestLayout();
            }

            // The moved holders keep their views and follow their items, as on Android.
            public override void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount)
            {
                foreach (var holder in view.holders)
                {
                    int p = holder.Position;
                    if (p == fromPosition)
                        holder.Position = toPosition;
                    else if (fromPosition < toPosition && p > fromPosition && p <= toPosition)
                        holder.Position = p - 1;
                    else if (toPosition < fromPosition && p >= toPosition && p < fromPosition)
                        holder.Position = p + 1;
                }
                view.RequestLayout();
            }
        }

        public virtual void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null)
                this.adapter.UnregisterAdapterDataObserver(observer);
            this.adapter = adapter;
            adapter?.RegisterAdapterDataObserver(observer);
            foreach (var holder in holders)
                RemoveView(holder.ItemView);
            holders.Clear();
            pool.Clear();
            dataChanged = true;
            RequestLayout();
        }

        public Adapter GetAdapter() => adapter;

        public virtual void SetLayoutManager(LayoutManager layout)
        {
            if (layoutManager != null)
                layoutManager.RecyclerView = null;
            layoutManager = layout;
            if (layout != null)
            {
                // Attaching a layout manager that is already in use throws ArgumentException here,
                // where Android throws IllegalArgumentException.
                if (layout.RecyclerView != null)
                    throw new ArgumentException($"LayoutManager {layout} is already attached to a RecyclerView");
                layout.RecyclerView = this;
            }
            RequestLayout();
        }

        public LayoutManager GetLayoutManager() => layoutManager;

        public void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);

        internal override LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

        internal override (int Width, int Height) LayoutContent(int width, int height)
        {
            contentWidth = System.Math.Max(0, width);
            contentHeight = System.Math.Max(0, height);
            LayoutItems();
            return (contentWidth, contentHeight);
        }

        // Rows of items (one item a row, or up to SpanCount spans in a grid) from the first position
        // down, as far as they fit; shown holders are kept and rebound only after a data change.
        void LayoutItems()
        {
            int count = adapter != null && layoutManager != null ? adapter.ItemCount : 0;
            var rowStarts = new List<int>();
            int spanCount = layoutManager?.Spans ?? 1;
            for (int p = 0, used = spanCount; p < count; p++)
            {
                // A span size larger than the span count is cut down to the span count, where
                // Android's GridLayoutManager throws IllegalArgumentException.
                int span = System.Math.Min(spanCount, layoutManager.SpanSize(p));
                if (used + span > spanCount)
                {
                    rowStarts.Add(p);
                    used = 0;
                }
                used += span;
            }
            int RowOf(int position)
            {
                int i = rowStarts.BinarySearch(position);
                return i >= 0 ? i : ~i - 1;
            }
            int RowEnd(int row) => row + 1 < rowStarts.Count ? rowStarts[row + 1] : count;

            var shown = holders.Where(h => h.Position >= 0 && h.Position < count).ToDictionary(h => h.Position);
            var made = new Dictionary<int, (List<ViewHolder> Items, int Height)>();
            int cell = contentWidth / spanCount;
            (List<ViewHolder> Items, int Height) Row(int row)
            {
                if (made.TryGetValue(row, out var done))
                    return done;
                var items = new List<ViewHolder>();
                int height = 0, spanIndex = 0;
                for (int p = rowStarts[row]; p < RowEnd(row); p++)
                {
                    int type = adapter.GetItemViewType(p);
                    shown.TryGetValue(p, out var holder);
                    if (holder != null && holder.ItemViewType != type)
                        holder = null;
                    bool bind = dataChanged || holder == null;
                    if (holder == null)
                    {
                        holder = pool.FirstOrDefault(h => h.ItemViewType == type);
                        if (holder != null)
                            pool.Remove(holder);
                        else
                        {
                            holder = adapter.OnCreateViewHolder(this, type);
                            holder.ItemViewType = type;
                        }
                    }
                    shown.Remove(p);
                    holder.Position = p;
                    holder.Bound = true;
                    if (bind)
                        adapter.OnBindViewHolder(holder, p);
                    var view = holder.ItemView;
                    if (view.LayoutParameters == null)
                        view.LayoutParameters = GenerateDefaultLayoutParams();
                    int span = System.Math.Min(spanCount, layoutManager.SpanSize(p));
                    view.LayoutPass(spanCount == 1 ? contentWidth : cell * span, -1, fillWidth: true);
                    view.SetFrame(PaddingLeft + spanIndex * cell, 0);
                    spanIndex += span;
                    height = System.Math.Max(height, view.Height);
                    items.Add(holder);
                }
                return made[row] = (items, height);
            }

            var laidOut = new List<ViewHolder>();
            var lm = layoutManager;
            if (count > 0)
            {
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    int first = RowOf(System.Math.Max(0, System.Math.Min(lm.FirstPosition, count - 1)));
                    int top = lm.FirstTop;
                    while (top > 0 && first > 0)
                        top -= Row(--first).Height;
                    if (first == 0 && top > 0)
                        top = 0;
                    while (first < rowStarts.Count - 1 && top + Row(first).Height <= 0)
                        top += Row(first++).Height;
                    lm.FirstPosition = rowStarts[first];
                    lm.FirstTop = top;
                    laidOut.Clear();
                    int y = top, row = first;
                    while (row < rowStarts.Count && y < contentHeight)
                    {
                        var (items, height) = Row(row++);
                        foreach (var holder in items)
                        {
                            holder.ItemView.SetFrame(holder.ItemView.Left, PaddingTop + y);
                            laidOut.Add(holder);
                        }
                        y += height;
                    }
                    int gap = contentHeight - y;
                    if (row < rowStarts.Count || gap <= 0 || (first == 0 && top == 0))
                        break;
                    lm.FirstTop = top + gap;
                }
            }
            else if (lm != null)
            {
                lm.FirstPosition = 0;
                lm.FirstTop = 0;
            }

            foreach (var holder in holders.Concat(made.Values.SelectMany(r => r.Items)).Distinct().Where(h => !laidOut.Contains(h)).ToList())
            {
                if (holder.ItemView.Parent == this)
                    RemoveView(holder.ItemView);
                holder.Bound = false;
                if (!pool.Contains(holder))
                    pool.Add(holder);
            }
            for (int i = 0; i < laidOut.Count; i++)
            {
                var view = laidOut[i].ItemView;
                if (view.Parent == this && IndexOfChild(view) == i)
                    continue;
                if (view.Parent is ViewGroup parent)
                    parent.RemoveView(view);
                AddView(view, i);
            }
            holders.Clear();
            holders.AddRange(laidOut);
            dataChanged = false;
            var range = (laidOut.Count > 0 ? laidOut[0].Position : NoPosition, laidOut.Count);
            if (range != lastRange)
            {
                lastRange = range;
                DispatchScrolled(0, 0);
            }
        }

        void DispatchScrolled(int dx, int dy)
        {
            foreach (var listener in scrollListeners.ToList())
                listener.OnScrolled(this, dx, dy);
        }

        public ViewHolder FindViewHolderForAdapterPosition(int position) => holders.FirstOrDefault(h => h.Position == position);

        internal int FirstVisiblePosition => holders.Count > 0 ? holders[0].Position : NoPosition;

        internal int FirstCompletelyVisiblePosition =>
            holders.FirstOrDefault(h => h.ItemView.Top >= PaddingTop && h.ItemView.Bottom <= Height - PaddingBottom)?.Position ?? NoPosition;

        internal View ViewForPosition(int position) => FindViewHolderForAdapterPosition(position)?.ItemView;

        internal void ScrollToTop(int position)
        {
            if (layoutManager == null)
                return;
            var view = ViewForPosition(position);
            int rowHeight = holders.Count > 0 ? holders[0].ItemView.Height : LeafWrapSize;
            int dy = view != null ? view.Top - PaddingTop
                : (position - FirstVisiblePosition) / System.Math.Max(1, layoutManager.Spans) * rowHeight - layoutManager.FirstTop;
            layoutManager.FirstPosition = position;
            layoutManager.FirstTop = 0;
            LayoutItems();
            DispatchScrolled(0, dy);
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        /// <summary>
        /// The context is ignored, and with only this constructor the list is always vertical and
        /// unreversed, while Android's LinearLayoutManager can also be horizontal or reversed.
        /// </summary>
        public LinearLayoutManager(Context context)
        {
        }

        public void ScrollToPositionWithOffset(int position, int offset)
        {
            FirstPosition = position;
            FirstTop = offset;
            RecyclerView?.RequestLayout();
        }

        public int FindFirstVisibleItemPosition() => RecyclerView?.FirstVisiblePosition ?? RecyclerView.NoPosition;

        public int FindFirstCompletelyVisibleItemPosition() => RecyclerView?.FirstCompletelyVisiblePosition ?? RecyclerView.NoPosition;
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        SpanSizeLookup lookup;

        public GridLayoutManager(Context context, int spanCount) : base(context)
        {
            // Throws ArgumentException with Android's message, where Android throws
            // IllegalArgumentException.
            if (spanCount < 1)
                throw new ArgumentException("Span count should be at least 1. Provided " + spanCount);
            SpanCount = spanCount;
        }

        public int SpanCount { get; }

        internal override int Spans => SpanCount;

        internal override int SpanSize(int position) => lookup?.GetSpanSize(position) ?? 1;

        public void SetSpanSizeLookup(SpanSizeLookup spanSizeLookup) => lookup = spanSizeLookup;

        public abstract class SpanSizeLookup : Java.Lang.Object
        {
            public abstract int GetSpanSize(int position);
        }
    }
}
