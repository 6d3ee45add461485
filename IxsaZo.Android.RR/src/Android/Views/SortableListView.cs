/*
 * A ListView whose rows can be reordered by dragging from a strip at the left edge, and removed by
 * touching a strip at the right edge. A touch-down in the handle strip copies the row into a
 * bitmap and shows it in a separate floating window. OnTouchEvent then moves that window with the
 * finger and maps its y to a target position. It also reshapes child heights to open a gap there
 * and scrolls the list near its edges. On up or cancel it raises ItemDropped and restores every
 * row. The drag state set on touch-down (positions, grab point, scroll bounds) is read by all
 * later events. No adapter data is changed here; the events only report indices.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using IxsaZo.Annotations;
using IxsaZo.Logging;
using Java.Lang;

namespace IxsaZo.Android.Views
{
    /// <summary>
    /// Registers the class under this Java name so that XML layouts can inflate it by that name.
    /// </summary>
    [Register("ixsazo.SortableListView")]
    [UsedImplicitly]
    public class SortableListView : ListView
    {
        public class ViewDragEventArgs : EventArgs
        {
            /// <summary>
            /// The row view that is about to be, or has just been, copied into the floating image.
            /// </summary>
            public View View { get; internal set; }
        }

        public class ItemDragEventArgs : EventArgs
        {
            /// <summary>
            /// For ItemDragged this is the previous target position; for ItemDropped it is the
            /// position the drag started from.
            /// </summary>
            public int FromIndex { get; internal set; }
            public int ToIndex { get; internal set; }
        }

        public class ItemRemoveEventArgs : EventArgs
        {
            /// <summary>
            /// Adapter position of the row touched in the delete strip.
            /// </summary>
            public int Index { get; internal set; }
        }

        private readonly Logger logger = LogManager.GetLogger(nameof(SortableListView));

        /// <summary>
        /// System touch slop in pixels. It widens the first scroll bounds around the touch point.
        /// </summary>
        private readonly int touchSlop;
        /// <summary>
        /// All three heights derive from the itemHeight attribute read in the constructor and stay
        /// fixed afterwards.
        /// </summary>
        private readonly int itemHeightNormal;
        private readonly int itemHeightExpanded;
        private readonly int itemHeightHalf;
        /// <summary>
        /// A touch with x below this many pixels from the left edge starts a drag.
        /// </summary>
        private readonly int dragHandleWidth;
        /// <summary>
        /// A touch within this many pixels of the right edge raises ItemRemoved.
        /// </summary>
        private readonly int deleteAreaWidth;

        /// <summary>
        /// Shared scratch rectangle for hit tests and drawing bounds, so that no Rect is allocated
        /// on every move.
        /// </summary>
        private readonly Rect tempRect = new Rect();

        /// <summary>
        /// The floating copy of the dragged row. It is non-null exactly while a drag is in
        /// progress, and OnTouchEvent uses that to decide whether it handles events.
        /// </summary>
        private ImageView dragView;
        private IWindowManager windowManager;
        private WindowManagerLayoutParams windowParams;
        /// <summary>
        /// dragPos is the current target position; srcDragPos is the position the drag started
        /// from.
        /// </summary>
        private int dragPos;
        private int srcDragPos;
        /// <summary>
        /// Finger offset inside the grabbed row, kept so the floating image stays under the same
        /// point of the row.
        /// </summary>
        private int dragPointX;
        private int dragPointY;
        /// <summary>
        /// Screen origin of the list (raw coordinate minus local coordinate), used to turn list y
        /// into window y.
        /// </summary>
        private int xOffset;
        private int yOffset;
        /// <summary>
        /// Y thresholds in list coordinates. Above upperBound the list scrolls up, below lowerBound
        /// it scrolls down.
        /// </summary>
        private int upperBound;
        private int lowerBound;
        private int height;
        /// <summary>
        /// Set from the attribute, and reused by DoExpansion as a scratch value for each child's
        /// height.
        /// </summary>
        private int itemHeight;
        private Bitmap dragBitmap;

        public SortableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var styledAttributesArray = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.SortableListView, 0, 0);

            // Only attributes actually set in XML are visited. A missing one leaves its field at
            // 0; for example, with dragHandleWidth 0 no touch at x ≥ 0 starts a drag.
            for (int i = 0; i < styledAttributesArray.IndexCount; i++)
            {
                var attr = styledAttributesArray.GetIndex(i);

                if (attr == Resource.Styleable.SortableListView_dragHandleWidth)
                    dragHandleWidth = styledAttributesArray.GetDimensionPixelSize(attr, 100);
                else if (attr == Resource.Styleable.SortableListView_deleteAreaWidth)
                    deleteAreaWidth = styledAttributesArray.GetDimensionPixelSize(attr, 100);
                else if (attr == Resource.Styleable.SortableListView_android_itemHeight)
                    itemHeight = styledAttributesArray.GetDimensionPixelSize(attr, 100); // item height for Normal view state
            }

            touchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;

            // Example: itemHeight 120 px gives half 60 and expanded 240. The expanded height is
            // twice a row, which opens a one-row gap.
            itemHeightNormal = itemHeight;
            itemHeightHalf = itemHeightNormal / 2;
            itemHeightExpanded = itemHeightNormal * 2;
        }

        /// <summary>
        /// ViewDragStarting fires before the row is copied, so handlers can change how the copy
        /// looks. ViewDragStarted fires once the floating image is shown.
        /// </summary>
        public event EventHandler<ViewDragEventArgs> ViewDragStarting;
        public event EventHandler<ViewDragEventArgs> ViewDragStarted;
        public event EventHandler<ItemDragEventArgs> ItemDragged;
        public event EventHandler<ItemDragEventArgs> ItemDropped;
        public event EventHandler<ItemRemoveEventArgs> ItemRemoved;

        /// <summary>
        /// Only touch-down is inspected here. It decides between starting a drag, requesting
        /// removal, and ordinary list handling.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            var action = ev.Action;

            if (action == MotionEventActions.Down)
            {
                int x = (int)ev.GetX();
                int y = (int)ev.GetY();

                var itemnum = PointToPosition(x, y);
                if (itemnum == AdapterView.InvalidPosition)
                    return base.OnInterceptTouchEvent(ev);

                // PointToPosition returns an adapter position; subtracting FirstVisiblePosition
                // gives the child index.
                View item = GetChildAt(itemnum - FirstVisiblePosition);

                dragPointX = x - item.Left;
                dragPointY = y - item.Top;

                xOffset = (int)ev.RawX - x;
                yOffset = (int)ev.RawY - y;

                if (x < dragHandleWidth) //edit mode start drag (always)
                {
                    OnViewDragStarting(new ViewDragEventArgs {View = item});
                    // The drawing cache belongs to the row, so a copy is made. StartDragging takes
                    // ownership of the copy and StopDragging recycles it.
                    item.DrawingCacheEnabled = true;
                    Bitmap bm = Bitmap.CreateBitmap(item.GetDrawingCache(true));
                    StartDragging(bm, x, y);
                    OnViewDragStarted(new ViewDragEventArgs {View = item});
                    // Source and target both start at the touched row.
                    srcDragPos = dragPos = itemnum;

                    height = Height;
                    // Example: height 900, y 100, slop 16 gives upperBound min(84, 300) = 84 and
                    // lowerBound max(116, 600) = 600. Grabbing a row near an edge therefore does
                    // not scroll until the finger moves past the slop.
                    upperBound = Java.Lang.Math.Min(y - touchSlop, height/3);
                    lowerBound = Java.Lang.Math.Max(y + touchSlop, height*2/3);

                    // Returns without base handling for this down; from here OnTouchEvent drives
                    // the drag for as long as dragView is set.
                    return false;
                }
                else if (x > Width - deleteAreaWidth) //edit mode removing
                {
                    // Only reports the index; control then falls through to StopDragging and
                    // ordinary list handling.
                    OnItemRemoved(new ItemRemoveEventArgs {Index = itemnum});                    
                }
                
                // Clears any leftover floating image for touches outside the handle strip.
                StopDragging();
            }

            return base.OnInterceptTouchEvent(ev);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // With no active drag the list scrolls and clicks as usual.
            if (dragView == null)
                return base.OnTouchEvent(e);

            var action = e.Action;

            switch (action)
            {
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    Rect r = tempRect;
                    dragView.GetDrawingRect(r);
                    StopDragging();

                    // A target outside 0..Count-1, such as -1 from a point below every row, ends
                    // the drag with no drop event.
                    if (dragPos >= 0 && dragPos < Count)
                        OnItemDropped(new ItemDragEventArgs { FromIndex = srcDragPos, ToIndex = dragPos });

                    // Runs after the drop event, so the row heights and visibility used during the
                    // drag are restored last.
                    UnExpandViews();

                    break;

                case MotionEventActions.Down:
                case MotionEventActions.Move:
                    int y = (int)e.GetY();

                    DragView(y);
                    // Maps the finger to a target position, or -1 when it hovers over no row and
                    // is not above the top.
                    int itemnum = GetItemForPosition(y);
                    if (itemnum >= 0)
                    {
                        // The initial down always reports, which also lays out the first gap.
                        // Moves report only when the target row changes.
                        if (action == MotionEventActions.Down || itemnum != dragPos)
                        {
                            OnItemDragged(new ItemDragEventArgs { FromIndex = dragPos, ToIndex = itemnum });

                            dragPos = itemnum;
                            DoExpansion();
                        }
                        int speed = 0;
                        // Widens the bounds back to the fixed thirds once the finger has crossed
                        // them.
                        AdjustScrollBounds(y);

                        if (y > lowerBound)
                        {
                            // scroll the list up a bit
                            if (LastVisiblePosition < Count - 1)
                            {
                                // Example: height 900, lowerBound 600, midpoint 750. A finger at y
                                // 800 scrolls 32 px per step; at y 700 it scrolls 8 px.
                                speed = y > (height + lowerBound)/2 ? 32 : 8;
                            }
                            else
                            {
                                // When the last row is already visible, a 1 px nudge is all that
                                // is applied.
                                speed = 1;
                            }
                        }
                        else if (y < upperBound)
                        {
                            // scroll the list down a bit
                            speed = y < upperBound/2 ? -32 : -8;
                            //allow scroll list to the top when first item is partially hidden (not fully visible)
                            if (FirstVisiblePosition == 0 && GetChildAt(0).Top >= PaddingTop)
                            {
                                // Stops scrolling up once the first row sits fully at the top
                                // padding.
                                speed = 0;
                            }
                        }
                        if (speed != 0)
                            SmoothScrollBy(speed, 30);
                    }
                    break;
            }
            // Consumes every event while dragging, so the base ListView never scrolls or clicks
            // during a drag.
            return true;
        }

        /// <summary>
        /// These raisers are protected and virtual, so subclasses can hook each event.
        /// </summary>
        protected virtual void OnViewDragStarting(ViewDragEventArgs e)
        {
            ViewDragStarting?.Invoke(this, e);
        }

        protected virtual void OnViewDragStarted(ViewDragEventArgs e)
        {
            ViewDragStarted?.Invoke(this, e);
        }

        protected virtual void OnItemDragged(ItemDragEventArgs e)
        {
            ItemDragged?.Invoke(this, e);
        }

        protected virtual void OnItemDropped(ItemDragEventArgs e)
        {
            ItemDropped?.Invoke(this, e);
        }

        protected virtual void OnItemRemoved(ItemRemoveEventArgs e)
        {
            ItemRemoved?.Invoke(this, e);
        }

        /// <summary>
        /// Hit test over the visible children, last first; returns an adapter position, or -1 when
        /// nothing is hit. Above the top edge it is the row before the one half a row lower.
        /// </summary>
        private int MyPointToPosition(int x, int y)
        {
            int lower;
            // Example: y -10 with half 60 tests y 50; a hit on position 5 returns 4. The
            // itemHeightHalf > 0 guard prevents endless recursion when the height is 0. A result
            // of 0 falls through to the plain hit test.
            if (y < 0 && itemHeightHalf > 0 && (lower = MyPointToPosition(x, y + itemHeightHalf)) > 0)
                return lower - 1;

            var r = tempRect;

            for (int childIndex = ChildCount - 1; childIndex >= 0; childIndex--)
            {
                GetChildAt(childIndex).GetHitRect(r);
                if (r.Contains(x, y))
                    return FirstVisiblePosition + childIndex;
            }
            return -1;
        }

        /// <summary>
        /// Turns the finger y into the position where the dragged row would be inserted.
        /// </summary>
        private int GetItemForPosition(int y)
        {
            // Top of the floating image (finger y minus grab offset), raised by half a row. The
            // target therefore changes when the image is halfway over a row.
            int hoveredY = y - dragPointY - itemHeightHalf;
            int itemnum = MyPointToPosition(0, hoveredY);

            if (itemnum >= 0)
            {
                // Example: row height 100, grab offset 30, finger y 230. hoveredY is 150, which
                // hits position 1; with srcDragPos 3 the target becomes 2.
                if (itemnum <= srcDragPos)
                    itemnum += 1;
            }
            else if (hoveredY < 0)
                itemnum = 0;
            return itemnum;
        }

        /// <summary>
        /// Once the finger reaches the middle third, the bounds set on touch-down (e.g. 84) are
        /// replaced by the fixed thirds (e.g. 300 and 600 for height 900).
        /// </summary>
        private void AdjustScrollBounds(int y)
        {
            if (y >= height/3)
                upperBound = height/3;
            if (y <= height*2/3)
                lowerBound = height*2/3;
        }

        /// <summary>
        /// Gives every child the normal height and makes it visible again, walking children until
        /// none is left.
        /// </summary>
        private void UnExpandViews()
        {
            for (int itemPos = 0;; itemPos++)
            {
                View v = GetChildAt(itemPos);
                if (v == null)
                {
                    // A missing child triggers one relayout so that rows created by the drag are
                    // also reset. ListView's IllegalStateException is swallowed, and the walk ends
                    // if the child is still missing.
                    try
                    {
                        LayoutChildren();
                        v = GetChildAt(itemPos);
                    }
                    catch (IllegalStateException)
                    {
                        //ignore List View internal state exception
                    }
                    if (v == null)
                        break;
                }
                ViewGroup.LayoutParams viewGroupParams = v.LayoutParameters;
                // Rows are set to the fixed normal height, not to wrap-content.
                viewGroupParams.Height = itemHeightNormal;
                v.LayoutParameters = viewGroupParams;
                v.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Opens a double-height gap where the item will land and hides or collapses the source row.
        /// </summary>
        private void DoExpansion() //sets height for drag
        {
            // Example: first visible 10 and dragPos 15 give child 5; with srcDragPos 12 this drag
            // is downward, so the child becomes 6.
            int targetChildPos = dragPos - FirstVisiblePosition;
            // Dragged down, the item lands after the target row, so the gap opens on the row below it.
            if (dragPos > srcDragPos)
                targetChildPos++;
            int headerViewsCount = HeaderViewsCount;
            // Null when the source row has scrolled out of view; then no child matches it.
            View sourceView = GetChildAt(srcDragPos - FirstVisiblePosition);
            for (int childItemPos = 0;; childItemPos++)
            {
                View child = GetChildAt(childItemPos);
                if (child == null)
                    break;

                itemHeight = itemHeightNormal;
                ViewStates visibility = ViewStates.Visible;
                // A target inside the header rows puts the gap on the first child after the
                // headers, or hides that child if it is the source.
                if (dragPos < headerViewsCount && childItemPos == headerViewsCount)
                {
                    if (child.Equals(sourceView))
                    {
                        visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        // just an empty view, but needs some height
                        itemHeight = itemHeightExpanded;
                    }
                }
                else if (child.Equals(sourceView))
                {
                    // The source keeps its space but is hidden while it is still the target, or
                    // when it is the last adapter row. Otherwise it collapses to 1 px, so the gap
                    // elsewhere takes its place.
                    if (dragPos == srcDragPos || GetPositionForView(child) == Count - 1) //dragged item is shrinked
                    {
                        visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        itemHeight = 1;
                    }
                }
                else if (childItemPos == targetChildPos && dragPos >= headerViewsCount && dragPos < Count)
                    itemHeight = itemHeightExpanded;

                ViewGroup.LayoutParams viewGroupParams = child.LayoutParameters;
                viewGroupParams.Height = itemHeight;
                child.LayoutParameters = viewGroupParams;
                child.Visibility = visibility;
            }
        }

        /// <summary>
        /// Keeps the floating image at the list's left screen edge while following the finger
        /// vertically with the original grab offset.
        /// </summary>
        private void DragView(int y)
        {
            windowParams.X = xOffset;
            windowParams.Y = y - dragPointY + yOffset;
            windowManager.UpdateViewLayout(dragView, windowParams);
        }

        private void StartDragging(Bitmap bm, int x, int y)
        {
            logger.Debug("StartDragging");

            // Removes any earlier floating window and bitmap before a new one is added.
            StopDragging();

            // NotTouchable and NotFocusable leave all touches to the list underneath. The position
            // is in screen coordinates, with the row's top-left placed under the grab point.
            windowParams = new WindowManagerLayoutParams
            {
                Gravity = GravityFlags.Left | GravityFlags.Top,
                X = x - dragPointX + xOffset,
                Y = y - dragPointY + yOffset,
                Height = ViewGroup.LayoutParams.WrapContent,
                Width = ViewGroup.LayoutParams.WrapContent,
                Flags = WindowManagerFlags.NotFocusable | WindowManagerFlags.NotTouchable
                    | WindowManagerFlags.KeepScreenOn | WindowManagerFlags.LayoutInScreen
                    | WindowManagerFlags.LayoutNoLimits,
                Format = Format.Translucent,
                WindowAnimations = 0
            };

            ImageView v = new ImageView(Context);
            v.SetPadding(0, 0, 0, 0);
            v.SetImageBitmap(bm);
            // Kept so that StopDragging can recycle it.
            dragBitmap = bm;

            // Kept for DragView, which moves this window on every event.
            windowManager = Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
            windowManager.AddView(v, windowParams);
            dragView = v;
        }

        /// <summary>
        /// Does nothing when no drag is active, so it can be called on every touch-down.
        /// </summary>
        private void StopDragging()
        {
            if (dragView != null)
            {
                var windowManager = Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
                windowManager.RemoveView(dragView);
                dragView.Visibility = ViewStates.Gone;
                // The image is detached before the bitmap is recycled, so the view no longer draws
                // recycled pixels.
                dragView.SetImageDrawable(null);
                dragView = null;
            }
            if (dragBitmap != null)
            {
                dragBitmap.Recycle();
                dragBitmap = null;
            }
        }
    }
}
