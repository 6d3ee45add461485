// Stand-in for Android's adapter-backed lists (android.widget: AdapterView, AbsListView, ListView, adapters; android.database.DataSetObserver).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Database
{
    public class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged()
        {
        }

        public virtual void OnInvalidated()
        {
        }
    }
}

namespace Android.Widget
{
    /// <summary>
    /// Unlike Android's Adapter, this interface has no view type or stable ID members, so the list
    /// below keeps one scrap pool for rows of every position.
    /// </summary>
    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        bool IsEmpty { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        void RegisterDataSetObserver(DataSetObserver observer);
        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        readonly List<DataSetObserver> observers = new List<DataSetObserver>();

        public abstract int Count { get; }
        public virtual bool IsEmpty => Count == 0;
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        /// <summary>
        /// Accepts null and duplicates without complaint, unlike Android's DataSetObservable, which
        /// throws IllegalArgumentException for null and IllegalStateException for an observer
        /// already registered.
        /// </summary>
        public void RegisterDataSetObserver(DataSetObserver observer) => observers.Add(observer);

        /// <summary>
        /// Does nothing for an observer that was never registered, where Android throws
        /// IllegalStateException.
        /// </summary>
        public void UnregisterDataSetObserver(DataSetObserver observer) => observers.Remove(observer);

        public void NotifyDataSetChanged()
        {
            // Calls observers in the order they registered, while Android's DataSetObservable
            // calls them from the last registered to the first.
            foreach (var observer in observers.ToList())
                observer.OnChanged();
        }
    }

    // Keeps its own copy of the items, as the Java list behind a Xamarin ArrayAdapter does.
    public class ArrayAdapter : BaseAdapter
    {
        readonly int resource;
        internal readonly List<object> Objects;

        public ArrayAdapter(Context context, int resource) : this(context, resource, Enumerable.Empty<object>())
        {
        }

        internal ArrayAdapter(Context context, int resource, IEnumerable<object> objects)
        {
            Context = context;
            this.resource = resource;
            Objects = objects.ToList();
        }

        public Context Context { get; }

        public override int Count => Objects.Count;

        /// <summary>
        /// An out-of-range position throws ArgumentOutOfRangeException here, where Xamarin surfaces
        /// the IndexOutOfBoundsException thrown by the Java list.
        /// </summary>
        public override Java.Lang.Object GetItem(int position) => Objects[position] as Java.Lang.Object;

        public override long GetItemId(int position) => position;

        // Without an override, each row is the resource layout with the item's text.
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(resource, parent, false);
            var text = view as TextView ?? throw new Java.Lang.IllegalStateException("ArrayAdapter requires the resource ID to be a TextView");
            // A null item leaves the text null here, while Android's ArrayAdapter calls toString
            // on it and throws NullPointerException.
            text.Text = Objects[position]?.ToString();
            return view;
        }

        public void AddAll(ICollection collection)
        {
            Objects.AddRange(collection.Cast<object>());
            NotifyDataSetChanged();
        }

        public void Clear()
        {
            Objects.Clear();
            NotifyDataSetChanged();
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
            : base(context, textViewResourceId, objects.Cast<object>())
        {
        }

        public new T GetItem(int position) => (T)Objects[position];

        public void Insert(T @object, int index)
        {
            Objects.Insert(index, @object);
            NotifyDataSetChanged();
        }

        public void Remove(T @object)
        {
            Objects.Remove(@object);
            NotifyDataSetChanged();
        }
    }

    public abstract class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;

        View emptyView;

        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal abstract bool AdapterIsEmpty { get; }

        // Shown, and the list hidden, while the adapter is null or empty.
        public View EmptyView
        {
            get => emptyView;
            set
            {
                emptyView = value;
                UpdateEmptyStatus(AdapterIsEmpty);
            }
        }

        internal void CheckFocus()
        {
            if (emptyView != null)
                UpdateEmptyStatus(AdapterIsEmpty);
        }

        void UpdateEmptyStatus(bool empty)
        {
            if (empty && emptyView != null)
            {
                emptyView.Visibility = ViewStates.Visible;
                Visibility = ViewStates.Gone;
                return;
            }
            if (emptyView != null)
                emptyView.Visibility = ViewStates.Gone;
            Visibility = ViewStates.Visible;
        }
    }

    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public abstract T Adapter { get; set; }

        internal override bool AdapterIsEmpty => Adapter == null || Adapter.IsEmpty;
    }

    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        sealed class Observer : DataSetObserver
        {
            readonly AbsListView list;
            public Observer(AbsListView list) { this.list = list; }

            public override void OnChanged()
            {
                list.dataChanged = true;
                list.CheckFocus();
                list.RequestLayout();
            }
        }

        IListAdapter adapter;
        readonly Observer observer;
        readonly Stack<View> scrap = new Stack<View>();
        readonly List<View> rows = new List<View>();
        int firstPosition;
        int firstTop;
        bool dataChanged;
        int contentWidth;
        int contentHeight;
        (int, int, int) lastScroll = (-1, -1, -1);
        EventHandler<ScrollEventArgs> scroll;

        protected AbsListView(Context context) : this(context, null)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            observer = new Observer(this);
        }

        public class ScrollEventArgs : EventArgs
        {
            public ScrollEventArgs(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
            {
                View = view;
                FirstVisibleItem = firstVisibleItem;
                VisibleItemCount = visibleItemCount;
                TotalItemCount = totalItemCount;
            }

            public AbsListView View { get; }
            public int FirstVisibleItem { get; }
            public int VisibleItemCount { get; }
            public int TotalItemCount { get; }
        }

        // As setOnScrollListener does, a new listener hears the current state at once.
        public event EventHandler<ScrollEventArgs> Scroll
        {
            add
            {
                scroll += value;
                value(this, new ScrollEventArgs(this, firstPosition, ChildCount, Count));
            }
            remove => scroll -= value;
        }

        public override IListAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter?.UnregisterDataSetObserver(observer);
                adapter = value;
                adapter?.RegisterDataSetObserver(observer);
                scrap.Clear();
                ClearRows();
                firstPosition = 0;
                firstTop = 0;
                dataChanged = true;
                CheckFocus();
                RequestLayout();
            }
        }

        public int Count => adapter?.Count ?? 0;
        public int FirstVisiblePosition => firstPosition;
        public int LastVisiblePosition => firstPosition + ChildCount - 1;

        public int GetPositionForView(View view)
        {
            for (var v = view; v != null; v = v.Parent as View)
            {
                if (v.Parent == this)
                {
                    int index = IndexOfChild(v);
                    return index < 0 ? InvalidPosition : firstPosition + index;
                }
            }
            return InvalidPosition;
        }

        public int PointToPosition(int x, int y)
        {
            var rect = new Graphics.Rect();
            for (int i = ChildCount - 1; i >= 0; i--)
            {
                var child = GetChildAt(i);
                if (child.Visibility != ViewStates.Visible)
                    continue;
                child.GetHitRect(rect);
                if (rect.Contains(x, y))
                    return firstPosition + i;
            }
            return InvalidPosition;
        }

        // Applied at once; the real list animates over the duration.
        public void SmoothScrollBy(int distance, int duration)
        {
            firstTop -= distance;
            RequestLayout();
        }

        internal void ScrollToPosition(int position, int offset)
        {
            // The rows stand for positions from the old first one: they go to the scrap to be bound anew.
            ClearRows();
            firstPosition = position;
            firstTop = offset;
            RequestLayout();
        }

        internal override (int Width, int Height) LayoutContent(int width, int height)
        {
            contentWidth = System.Math.Max(0, width);
            contentHeight = System.Math.Max(0, height);
            LayoutChildren();
            return (contentWidth, contentHeight);
        }

        void ClearRows()
        {
            foreach (var row in rows)
            {
                RemoveView(row);
                scrap.Push(row);
            }
            rows.Clear();
        }

        // Creates the rows that fit, from the first visible position down. A row already showing a
        // position is kept; after a data change it is passed back to GetView as convertView.
        protected virtual void LayoutChildren()
        {
            int count = Count;
            var shown = new Dictionary<int, View>();
            for (int i = 0; i < rows.Count; i++)
                shown[firstPosition + i] = rows[i];
            var made = new Dictionary<int, View>();
            View Obtain(int position)
            {
                if (made.TryGetValue(position, out var view))
                    return view;
                shown.TryGetValue(position, out view);
                if (view == null || dataChanged)
                {
                    var convert = view ?? (scrap.Count > 0 ? scrap.Pop() : null);
                    view = adapter.GetView(position, convert, this);
                    if (convert != null && convert != view && !shown.ContainsValue(convert))
                        scrap.Push(convert);
                }
                if (view.LayoutParameters == null)
                    view.LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
                view.LayoutPass(contentWidth, -1, fillWidth: true);
                made[position] = view;
                return view;
            }

            var laidOut = new List<View>();
            if (count > 0)
            {
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    firstPosition = System.Math.Max(0, System.Math.Min(firstPosition, count - 1));
                    while (firstTop > 0 && firstPosition > 0)
                        firstTop -= Obtain(--firstPosition).Height;
                    if (firstPosition == 0 && firstTop > 0)
                        firstTop = 0;
                    while (firstPosition < count - 1 && firstTop + Obtain(firstPosition).Height <= 0)
                        firstTop += Obtain(firstPosition++).Height;
                    laidOut.Clear();
                    int y = firstTop, position = firstPosition;
                    while (position < count && y < contentHeight)
                    {
                        var row = Obtain(position++);
                        row.SetFrame(PaddingLeft, PaddingTop + y);
                        laidOut.Add(row);
                        y += row.Height;
                    }
                    // Scrolled past the end: move back so the last row ends at the bottom.
                    int gap = contentHeight - y;
                    if (position < count || gap <= 0 || (firstPosition == 0 && firstTop == 0))
                        break;
                    firstTop += gap;
                }
            }
            else
            {
                firstPosition = 0;
                firstTop = 0;
            }

            foreach (var row in rows.Where(r => !laidOut.Contains(r)).ToList())
            {
                RemoveView(row);
                scrap.Push(row);
            }
            for (int i = 0; i < laidOut.Count; i++)
            {
                var row = laidOut[i];
                if (row.Parent == this)
                {
                    if (IndexOfChild(row) != i)
                    {
                        RemoveView(row);
                        AddView(row, i);
                    }
                }
                else
                {
                    (row.Parent as ViewGroup)?.RemoveView(row);
                    AddView(row, i);
                }
            }
            rows.Clear();
            rows.AddRange(laidOut);
            bool changed = dataChanged;
            dataChanged = false;
            var state = (firstPosition, rows.Count, count);
            if (changed || state != lastScroll)
            {
                lastScroll = state;
                scroll?.Invoke(this, new ScrollEventArgs(this, firstPosition, rows.Count, count));
            }
        }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// Fixed at 0 in this stub, while on Android it counts the header views added to the list.
        /// </summary>
        public int HeaderViewsCount => 0;

        public void SetSelection(int position) => ScrollToPosition(position, 0);

        public void SetSelectionFromTop(int position, int y) => ScrollToPosition(position, y);
    }
}
