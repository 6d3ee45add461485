// Stand-in for Android's application and activity model (android.app: Application, Activity, Dialog, AlertDialog, manifest attributes).
using System;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
        public LaunchMode LaunchMode { get; set; }
        public string Theme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
    }

    public class Application : ContextWrapper
    {
        public Application()
        {
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnCreate()
        {
        }
    }

    public class Activity : ContextWrapper, View.IOnCreateContextMenuListener
    {
        internal const int ContentId = 0x01020002; // android.R.id.content

        internal enum State { Initial, Created, Started, Resumed, Paused, Stopped, Destroyed }

        bool menuRebuildPosted;
        bool menuCreated;

        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Application Application => Device.Current.Application;
        public Intent Intent { get; set; }
        public bool IsFinishing { get; internal set; }
        /// <summary>
        /// A new inflater is made on every read, unlike Android, where the activity keeps one.
        /// </summary>
        public MenuInflater MenuInflater => new MenuInflater(this);
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        internal State LifecycleState { get; private set; }
        internal FrameLayout Decor { get; private set; }
        internal Menu OptionsMenu { get; } = new Menu();
        internal bool OptionsMenuShown { get; private set; }
        internal virtual Support.V7.Widget.Toolbar MenuToolbar => null;

        internal void Attach(Intent intent)
        {
            Intent = intent;
            Decor = new FrameLayout(this) { Id = ContentId, LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            // The content is laid out at a fixed 720 by 1280, unlike Android, where the window
            // takes the display's size.
            new ViewRoot(Decor, 0, 0, 720, 1280);
        }

        public void SetContentView(int layoutResID)
        {
            Decor.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Decor, true);
        }

        public void SetContentView(View view)
        {
            Decor.RemoveAllViews();
            Decor.AddView(view);
        }

        public View FindViewById(int id) => Decor.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => Decor.FindViewById<T>(id);

        public void Finish() => Device.Current.ActivityManager.Finish(this);

        public override void StartActivity(Intent intent) => Device.Current.ActivityManager.StartActivity(intent);

        public void RunOnUiThread(Action action)
        {
            if (Looper.Main.IsCurrentThread)
                action();
            else
                Looper.Main.Enqueue(null, action, 0);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        public virtual void OnBackPressed() => Finish();

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual bool OnContextItemSelected(IMenuItem item) => false;

        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
        }

        // The menu is rebuilt in a posted pass, as the action bar does.
        public void InvalidateOptionsMenu()
        {
            if (menuRebuildPosted)
                return;
            menuRebuildPosted = true;
            Looper.Main.Enqueue(null, () =>
            {
                menuRebuildPosted = false;
                if (LifecycleState == State.Destroyed)
                    return;
                OptionsMenu.Clear();
                bool show = OnCreateOptionsMenu(OptionsMenu);
                show |= DispatchCreateOptionsMenu(OptionsMenu);
                OptionsMenuShown = show;
            }, 0);
        }

        internal virtual bool DispatchCreateOptionsMenu(IMenu menu) => false;
        internal virtual bool DispatchOptionsItemSelected(IMenuItem item) => false;
        internal virtual bool DispatchContextItemSelected(IMenuItem item) => false;
        internal virtual void DispatchLifecycle(State state)
        {
        }

        internal bool SelectOptionsItem(IMenuItem item) => OnOptionsItemSelected(item) || DispatchOptionsItemSelected(item);

        internal bool SelectContextItem(IMenuItem item) => OnContextItemSelected(item) || DispatchContextItemSelected(item);

        internal void NewIntent(Intent intent)
        {
            PerformPause();
            OnNewIntent(intent);
            PerformResume();
        }

        internal void PerformCreate()
        {
            // savedInstanceState is always null here, unlike Android, which passes the saved state
            // when an activity is recreated.
            OnCreate(null);
            LifecycleState = State.Created;
            DispatchLifecycle(State.Created);
        }

        internal void PerformStart()
        {
            if (LifecycleState != State.Created && LifecycleState != State.Stopped)
                return;
            OnStart();
            LifecycleState = State.Started;
            DispatchLifecycle(State.Started);
        }

        internal void PerformResume()
        {
            if (LifecycleState != State.Started && LifecycleState != State.Paused)
                return;
            OnResume();
            LifecycleState = State.Resumed;
            DispatchLifecycle(State.Resumed);
            if (!menuCreated)
            {
                menuCreated = true;
                InvalidateOptionsMenu();
            }
        }

        internal void PerformPause()
        {
            if (LifecycleState != State.Resumed)
                return;
            DispatchLifecycle(State.Paused);
            OnPause();
            LifecycleState = State.Paused;
        }

        internal void PerformStop()
        {
            PerformPause();
            if (LifecycleState != State.Paused && LifecycleState != State.Started)
                return;
            DispatchLifecycle(State.Stopped);
            OnStop();
            LifecycleState = State.Stopped;
        }

        internal void PerformDestroy()
        {
            PerformStop();
            DispatchLifecycle(State.Destroyed);
            OnDestroy();
            LifecycleState = State.Destroyed;
            Decor.ViewRoot?.Detach();
        }
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        View contentView;
        ViewRoot root;

        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public bool IsShowing { get; private set; }
        public event EventHandler DismissEvent;

        internal bool Cancelable { get; private set; } = true;
        internal View ContentView => contentView;
        internal virtual string Describe() => GetType().Name;

        public void SetContentView(View view)
        {
            contentView = view;
            if (IsShowing)
                Attach();
        }

        public void SetCancelable(bool flag) => Cancelable = flag;

        // Shown dialogs are kept by the host; their views are on the screen and can be tapped.
        public void Show()
        {
            if (IsShowing)
                return;
            IsShowing = true;
            Device.Current.Dialogs.Add(this);
            Attach();
        }

        void Attach()
        {
            root?.Detach();
            // A shown dialog's view also gets a fixed 720 by 1280 layout area.
            root = contentView == null ? null : new ViewRoot(contentView, 0, 0, 720, 1280);
        }

        // The dismiss listeners hear of it in a posted message, as on Android.
        public void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            Device.Current.Dialogs.Remove(this);
            root?.Detach();
            root = null;
            Looper.Main.Enqueue(null, () => DismissEvent?.Invoke(this, EventArgs.Empty), 0);
        }

        /// <summary>
        /// Cancel here only dismisses the dialog. There is no cancel listener to notify, while
        /// Android informs one before dismissing.
        /// </summary>
        public void Cancel() => Dismiss();
    }

    public class AlertDialog : Dialog
    {
        string title;
        string message;

        protected AlertDialog(Context context) : base(context)
        {
        }

        /// <summary>
        /// The given view becomes the dialog's whole content, unlike Android, where it fills the
        /// custom area below the title and message.
        /// </summary>
        public void SetView(View view) => SetContentView(view);

        /// <summary>
        /// The title and message are only kept for Describe, and no views are made for them, unlike
        /// Android, which shows them in the dialog.
        /// </summary>
        public void SetTitle(string title) => this.title = title;

        public void SetMessage(string message) => this.message = message;

        internal override string Describe() =>
            "AlertDialog" + (title != null ? $" title=\"{title}\"" : "") + (message != null ? $" message=\"{message}\"" : "");

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            View view;
            bool cancelable = true;
            string title;
            string message;

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                this.cancelable = cancelable;
                return this;
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                dialog.SetView(view);
                dialog.SetCancelable(cancelable);
                dialog.SetTitle(title);
                dialog.SetMessage(message);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}
