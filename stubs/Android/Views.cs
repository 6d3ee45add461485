// Stand-in for Android's view tree (android.view: View, ViewGroup, touch events, the window manager) with a simple layout pass.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    /// <summary>
    /// Imitates Android's view tree with a single layout pass. RequestLayout walks up to the root's
    /// ViewRoot, which posts one traversal on the main looper; that traversal sizes each view from
    /// its layout params and padding and places its children. Touches enter through
    /// ViewGroup.DispatchTouchEvent, which picks a child on Down and keeps sending it the rest of
    /// the gesture. View.OnTouchEvent turns presses into posted clicks and delayed long presses,
    /// and a long press can open a context menu built from the view up to the root.
    /// </summary>
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }

    [Flags]
    public enum GravityFlags
    {
        Left = 3,
        Top = 48,
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 128,
        LayoutInScreen = 256,
        LayoutNoLimits = 512,
        NotFocusable = 8,
        NotTouchable = 16,
    }

    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
        void RequestLayout();
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float x;
        readonly float y;

        internal MotionEvent(MotionEventActions action, float x, float y, float rawX, float rawY)
        {
            Action = action;
            this.x = x;
            this.y = y;
            RawX = rawX;
            RawY = rawY;
        }

        public MotionEventActions Action { get; }
        public float RawX { get; }
        public float RawY { get; }

        public float GetX() => x;
        public float GetY() => y;

        internal MotionEvent Offset(float dx, float dy, MotionEventActions? action = null) =>
            new MotionEvent(action ?? Action, x + dx, y + dy, RawX, RawY);
    }

    public class ViewConfiguration : Java.Lang.Object
    {
        public static ViewConfiguration Get(Context context) => new ViewConfiguration();

        public int ScaledTouchSlop => (int)(8 * ResourceTable.Density);
    }

    public class View : Java.Lang.Object
    {
        internal const int LongPressTimeout = 500;
        internal static int LeafWrapSize => (int)(48 * ResourceTable.Density);

        // The view whose long press is pending; the host may run it at once instead of waiting.
        internal static View PendingLongPress;

        ViewStates visibility;
        ViewGroup.LayoutParams layoutParameters;
        IOnClickListener clickListener;
        IOnCreateContextMenuListener contextMenuListener;
        EventHandler<LongClickEventArgs> longClick;
        bool pressed;
        bool longPressed;
        readonly Handler handler = new Handler(Looper.MainLooper);
        Handler longPressHandler;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
            var attributes = attrs as XmlAttributes;
            if (attributes == null)
                return;
            var id = attributes.Android("id");
            if (id != null)
                Id = attributes.Table.Reference(id, "id");
            switch (attributes.Android("visibility"))
            {
                case "invisible": visibility = ViewStates.Invisible; break;
                case "gone": visibility = ViewStates.Gone; break;
            }
            var background = attributes.Android("background");
            if (background != null)
                BackgroundColor = new Color(attributes.Table.Color(background));
            if (attributes.Android("clickable") != null)
                Clickable = attributes.Android("clickable") == "true";
            var width = attributes.Android("layout_width");
            var height = attributes.Android("layout_height");
            if (width != null || height != null)
                layoutParameters = new ViewGroup.LayoutParams(attributes.Size(width), attributes.Size(height));
        }

        public const int NoId = -1;

        public Context Context { get; }
        public int Id { get; set; } = NoId;
        public Java.Lang.Object Tag { get; set; }
        public IViewParent Parent { get; internal set; }
        /// <summary>
        /// Setting Selected marks only this view in this stub, whereas Android's ViewGroup also
        /// passes the selected state down to its children.
        /// </summary>
        public bool Selected { get; set; }
        public float Alpha { get; set; } = 1f;
        public bool DrawingCacheEnabled { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        public bool LongClickable { get; set; }
        internal Color? BackgroundColor { get; set; }

        public ViewStates Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value)
                    return;
                visibility = value;
                RequestLayout();
            }
        }

        public ViewGroup.LayoutParams LayoutParameters
        {
            get => layoutParameters;
            // This stub stores a null value, unlike Android, which throws a NullPointerException
            // for null layout params.
            set
            {
                layoutParameters = value;
                RequestLayout();
            }
        }

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public int Right => Left + Width;
        public int Bottom => Top + Height;
        /// <summary>
        /// The measured size is always the laid-out size in this stub, whereas Android keeps
        /// measuring and layout as separate steps.
        /// </summary>
        public int MeasuredWidth => Width;
        public int MeasuredHeight => Height;
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
            RequestLayout();
        }

        public void SetBackgroundColor(Color color) => BackgroundColor = color;

        public View FindViewById(int id) => FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewTraversal(id);

        internal virtual View FindViewTraversal(int id) => id == Id ? this : null;

        public bool Post(Action action) => handler.Post(action);

        /// <summary>
        /// Does nothing in this stub; Android sends an accessibility announcement event.
        /// </summary>
        public void AnnounceForAccessibility(string text)
        {
        }

        /// <summary>
        /// Makes a new Bitmap of the view's size without drawing the view into it, and ignores
        /// autoScale and DrawingCacheEnabled, unlike Android, which renders the view into its
        /// cache.
        /// </summary>
        public Bitmap GetDrawingCache(bool autoScale) => Width > 0 && Height > 0 ? new Bitmap(Width, Height) : null;

        public void GetHitRect(Rect outRect) => outRect.Set(Left, Top, Right, Bottom);

        public void GetDrawingRect(Rect outRect) => outRect.Set(0, 0, Width, Height);

        // ---- clicks, long clicks and context menus, as Xamarin wires them to the Java listeners

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public interface IOnCreateContextMenuListener : IJavaObject
        {
            void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }

            public bool Handled { get; set; }
        }

        sealed class ClickImplementor : Java.Lang.Object, IOnClickListener
        {
            public EventHandler Handlers;
            public void OnClick(View v) => Handlers?.Invoke(v, EventArgs.Empty);
        }

        public event EventHandler Click
        {
            add
            {
                if (!(clickListener is ClickImplementor implementor))
                {
                    implementor = new ClickImplementor();
                    SetOnClickListener(implementor);
                }
                implementor.Handlers += value;
            }
            remove
            {
                if (clickListener is ClickImplementor implementor)
                    implementor.Handlers -= value;
            }
        }

        public event EventHandler<LongClickEventArgs> LongClick
        {
            add
            {
                LongClickable = true;
                longClick += value;
            }
            remove => longClick -= value;
        }

        // As on Android, setting any listener (even null) makes the view clickable.
        public void SetOnClickListener(IOnClickListener listener)
        {
            Clickable = true;
            clickListener = listener;
        }

        public void SetOnCreateContextMenuListener(IOnCreateContextMenuListener listener)
        {
            LongClickable = true;
            contextMenuListener = listener;
        }

        public bool PerformClick()
        {
            if (clickListener == null)
                return false;
            clickListener.OnClick(this);
            return true;
        }

        // A LongClick handler that leaves Handled false lets the context menu open.
        public bool PerformLongClick()
        {
            bool handled = false;
            if (longClick != null)
            {
                var args = new LongClickEventArgs(true);
                longClick(this, args);
                handled = args.Handled;
            }
            return handled || ShowContextMenu();
        }

        public bool ShowContextMenu() => Host.Device.Current.ShowContextMenu(this);

        protected virtual void OnCreateContextMenu(IContextMenu menu)
        {
        }

        // Each view from this one up to the root adds its items, as View.createContextMenu does.
        internal void CreateContextMenu(IContextMenu menu)
        {
            OnCreateContextMenu(menu);
            contextMenuListener?.OnCreateContextMenu(menu, this, null);
            (Parent as View)?.CreateContextMenu(menu);
        }

        // ---- touch

        public virtual bool DispatchTouchEvent(MotionEvent e) => OnTouchEvent(e);

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!Clickable && !LongClickable)
                return false;
            if (!Enabled)
                return true;
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    pressed = true;
                    longPressed = false;
                    if (LongClickable)
                    {
                        PendingLongPress = this;
                        longPressHandler = longPressHandler ?? new Handler(Looper.MainLooper);
                        longPressHandler.PostDelayed(RunLongPress, LongPressTimeout);
                    }
                    break;
                case MotionEventActions.Move:
                    // Any step outside the bounds cancels the press here, whereas Android lets the
                    // touch stray by the touch slop before it cancels.
                    if (e.GetX() < 0 || e.GetY() < 0 || e.GetX() >= Width || e.GetY() >= Height)
                        CancelPress();
                    break;
                case MotionEventActions.Up:
                    bool click = pressed && !longPressed;
                    CancelPress();
                    if (click)
                        Post(() => PerformClick());
                    break;
                case MotionEventActions.Cancel:
                    CancelPress();
                    break;
            }
            return true;
        }

        void CancelPress()
        {
            pressed = false;
            longPressHandler?.RemoveCallbacksAndMessages(null);
            if (PendingLongPress == this)
                PendingLongPress = null;
        }

        internal void RunLongPress()
        {
            if (!pressed || longPressed)
                return;
            longPressHandler?.RemoveCallbacksAndMessages(null);
            if (PendingLongPress == this)
                PendingLongPress = null;
            longPressed = PerformLongClick();
        }

        // ---- layout

        internal ViewRoot ViewRoot { get; set; }

        internal ViewRoot FindRoot()
        {
            View view = this;
            while (view.Parent is View parent)
                view = parent;
            return view.ViewRoot;
        }

        public virtual void RequestLayout() => FindRoot()?.Schedule();

        internal void SetFrame(int left, int top)
        {
            Left = left;
            Top = top;
        }

        // Sizes this view for the space it is given (a negative space is unbounded) and places its
        // children; the parent then sets its position.
        internal void LayoutPass(int availableWidth, int availableHeight, bool fillWidth = false)
        {
            var lp = layoutParameters ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            int Fixed(int spec, int available) => spec >= 0 ? spec : spec == ViewGroup.LayoutParams.MatchParent && available >= 0 ? available : -1;
            int width = fillWidth ? availableWidth : Fixed(lp.Width, availableWidth);
            int height = Fixed(lp.Height, availableHeight);
            int Inner(int own, int available, int padding) => own >= 0 ? System.Math.Max(0, own - padding) : available >= 0 ? System.Math.Max(0, available - padding) : -1;
            // A view without children reports a fixed 48dp square as its content size in this
            // stub, whereas Android measures each kind of view by its own content.
            var (wrapWidth, wrapHeight) = LayoutContent(Inner(width, availableWidth, PaddingLeft + PaddingRight), Inner(height, availableHeight, PaddingTop + PaddingBottom));
            Width = width >= 0 ? width : wrapWidth + PaddingLeft + PaddingRight;
            Height = height >= 0 ? height : wrapHeight + PaddingTop + PaddingBottom;
        }

        // Lays out the content in the given space; returns the content's own (wrap) size.
        internal virtual (int Width, int Height) LayoutContent(int width, int height) => (LeafWrapSize, LeafWrapSize);

        // Position on the screen, for raw touch coordinates.
        internal (int X, int Y) ScreenPosition()
        {
            int x = Left, y = Top;
            View view = this;
            while (view.Parent is View parent)
            {
                x += parent.Left;
                y += parent.Top;
                view = parent;
            }
            return view.ViewRoot == null ? (x, y) : (x + view.ViewRoot.X, y + view.ViewRoot.Y);
        }

        // ---- the screen text

        internal virtual void Describe(List<string> parts)
        {
        }

        internal virtual IEnumerable<View> ScreenChildren => Array.Empty<View>();

        internal string DescribeLine(Func<int, string> idName)
        {
            var parts = new List<string> { GetType().Name };
            if (Id != NoId)
                parts.Add("#" + (idName(Id) ?? Id.ToString(CultureInfo.InvariantCulture)));
            Describe(parts);
            if (BackgroundColor.HasValue)
                parts.Add("bg=" + BackgroundColor.Value);
            if (Selected)
                parts.Add("selected");
            if (!Enabled)
                parts.Add("disabled");
            if (Alpha != 1f)
                parts.Add("alpha=" + Alpha.ToString("0.##", CultureInfo.InvariantCulture));
            if (Visibility == ViewStates.Invisible)
                parts.Add("[invisible]");
            if (Visibility == ViewStates.Gone)
                parts.Add("[gone]");
            return string.Join(" ", parts);
        }
    }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();
        View touchTarget;

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public int IndexOfChild(View child) => children.IndexOf(child);

        public void AddView(View child) => AddView(child, -1);

        public void AddView(View child, int index)
        {
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            if (child.LayoutParameters == null)
                child.LayoutParameters = GenerateDefaultLayoutParams();
            children.Insert(index < 0 ? children.Count : index, child);
            child.Parent = this;
            RequestLayout();
        }

        public void RemoveView(View view)
        {
            if (children.Remove(view))
            {
                view.Parent = null;
                if (touchTarget == view)
                    touchTarget = null;
                RequestLayout();
            }
        }

        public void RemoveAllViews()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear();
            touchTarget = null;
            RequestLayout();
        }

        internal virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        internal IReadOnlyList<View> Children => children;

        internal override View FindViewTraversal(int id)
        {
            if (id == Id)
                return this;
            foreach (var child in children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal override IEnumerable<View> ScreenChildren => children;

        // Children overlap at the top-left corner, as in a FrameLayout.
        internal override (int Width, int Height) LayoutContent(int width, int height)
        {
            int wrapWidth = 0, wrapHeight = 0;
            foreach (var child in children)
            {
                if (child.Visibility == ViewStates.Gone)
                    continue;
                child.LayoutPass(width, height);
                child.SetFrame(PaddingLeft, PaddingTop);
                wrapWidth = System.Math.Max(wrapWidth, child.Width);
                wrapHeight = System.Math.Max(wrapHeight, child.Height);
            }
            return (wrapWidth, wrapHeight);
        }

        // Stacks the visible children top-down (vertical) or left to right.
        internal (int Width, int Height) Stack(int width, int height, bool vertical)
        {
            int used = 0, across = 0;
            foreach (var child in children)
            {
                if (child.Visibility == ViewStates.Gone)
                    continue;
                if (vertical)
                {
                    child.LayoutPass(width, height >= 0 ? System.Math.Max(0, height - used) : -1);
                    child.SetFrame(PaddingLeft, PaddingTop + used);
                    used += child.Height;
                    across = System.Math.Max(across, child.Width);
                }
                else
                {
                    child.LayoutPass(width >= 0 ? System.Math.Max(0, width - used) : -1, height);
                    child.SetFrame(PaddingLeft + used, PaddingTop);
                    used += child.Width;
                    across = System.Math.Max(across, child.Height);
                }
            }
            return vertical ? (across, used) : (used, across);
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        // Android's dispatch: intercept first, then the child under the point takes the gesture; a
        // later intercept cancels the child and the rest comes to this view.
        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            if (ev.Action == MotionEventActions.Down)
                touchTarget = null;
            bool intercepted = ev.Action == MotionEventActions.Down || touchTarget != null ? OnInterceptTouchEvent(ev) : true;
            bool handled;
            if (!intercepted && ev.Action == MotionEventActions.Down)
            {
                for (int i = children.Count - 1; i >= 0; i--)
                {
                    var child = children[i];
                    if (child.Visibility != ViewStates.Visible || ev.GetX() < child.Left || ev.GetX() >= child.Right
                        || ev.GetY() < child.Top || ev.GetY() >= child.Bottom)
                        continue;
                    if (child.DispatchTouchEvent(ev.Offset(-child.Left, -child.Top)))
                    {
                        touchTarget = child;
                        break;
                    }
                }
                if (touchTarget != null)
                    return true;
            }
            if (touchTarget == null)
                handled = base.DispatchTouchEvent(ev);
            else if (intercepted)
            {
                var target = touchTarget;
                touchTarget = null;
                target.DispatchTouchEvent(ev.Offset(-target.Left, -target.Top, MotionEventActions.Cancel));
                handled = true;
            }
            else
                handled = touchTarget.DispatchTouchEvent(ev.Offset(-touchTarget.Left, -touchTarget.Top));
            if (ev.Action == MotionEventActions.Up || ev.Action == MotionEventActions.Cancel)
                touchTarget = null;
            return handled;
        }
    }

    /// <summary>A window's root: lays out its view tree in a posted pass after any RequestLayout.</summary>
    sealed class ViewRoot
    {
        bool scheduled;
        bool inLayout;
        bool again;

        public ViewRoot(View view, int x, int y, int width, int height)
        {
            View = view;
            X = x;
            Y = y;
            Width = width;
            Height = height;
            view.ViewRoot = this;
            Schedule();
        }

        public View View { get; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; }
        public int Height { get; }

        public void Schedule()
        {
            if (inLayout)
            {
                again = true;
                return;
            }
            if (scheduled)
                return;
            scheduled = true;
            Looper.Main.Enqueue(null, Traverse, 0);
        }

        public void Traverse()
        {
            scheduled = false;
            if (View.ViewRoot != this)
                return;
            inLayout = true;
            try
            {
                View.LayoutPass(Width, Height);
                View.SetFrame(0, 0);
            }
            finally
            {
                inLayout = false;
            }
            if (again)
            {
                again = false;
                Schedule();
            }
        }

        public void Detach()
        {
            if (View.ViewRoot == this)
                View.ViewRoot = null;
        }
    }

    public interface IWindowManager : IJavaObject
    {
        void AddView(View view, ViewGroup.LayoutParams @params);
        void UpdateViewLayout(View view, ViewGroup.LayoutParams @params);
        void RemoveView(View view);
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
        }

        public GravityFlags Gravity { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public WindowManagerFlags Flags { get; set; }
        public Format Format { get; set; }
        public int WindowAnimations { get; set; }
    }

    // Floating windows (such as a drag image), kept so the screen can show them.
    sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        internal readonly List<ViewRoot> Views = new List<ViewRoot>();

        public void AddView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            var p = @params as WindowManagerLayoutParams;
            // Each floating window is laid out in a fixed 720 by 1280 space at the params' X and
            // Y. Gravity, Flags, Format and WindowAnimations are never read here, whereas
            // Android's window manager applies them.
            Views.Add(new ViewRoot(view, p?.X ?? 0, p?.Y ?? 0, 720, 1280));
        }

        public void UpdateViewLayout(View view, ViewGroup.LayoutParams @params)
        {
            var root = Views.Find(r => r.View == view) ?? throw new ArgumentException("View not attached to window manager");
            view.LayoutParameters = @params;
            if (@params is WindowManagerLayoutParams p)
            {
                root.X = p.X;
                root.Y = p.Y;
            }
        }

        public void RemoveView(View view)
        {
            var root = Views.Find(r => r.View == view) ?? throw new ArgumentException("View not attached to window manager");
            root.Detach();
            Views.Remove(root);
        }
    }
}
