// Stand-in for the Android device and system services: launches an app assembly, runs its UI thread and lets a host drive it.
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Diagnostics.Tracing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Loader;
using System.Text.Json;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Media.Session;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
    /// <summary>An error in a host command, such as an unknown id; the app itself is not at fault.</summary>
    public class HostException : Exception
    {
        public HostException(string message) : base(message) { }
    }

    /// <summary>The app threw on its UI thread; on a phone it would have crashed.</summary>
    public class AppCrashException : Exception
    {
        public AppCrashException(Exception inner) : base("The app crashed: " + inner.GetType().Name + ": " + inner.Message, inner) { }
    }

    /// <summary>
    /// A phone (720x1280 px, density 2.0, portrait) running one app. Use it from one thread; every
    /// call into the app runs on the device's UI thread.
    /// </summary>
    public sealed class Device : IDisposable
    {
        public const string DefaultDeviceId = "5f2b9c1e7a3d4e60";
        const int SettleMillis = 200;

        internal static readonly HttpClient Http = new HttpClient();
        static int httpInFlight;
        static readonly object trackerGate = new object();
        static HttpTracker tracker;

        readonly Looper looper;
        int toastsShown;

        Device(Assembly app, string deviceId, Looper looper)
        {
            App = app;
            DeviceId = deviceId;
            this.looper = looper;
            ResourceTable = new ResourceTable(app);
            Resources = new Resources(ResourceTable);
            Assets = new AssetManager(Path.Combine(Path.GetDirectoryName(app.Location), "Assets"));
            ActivityManager = new ActivityManager(this);
        }

        public static Device Current { get; private set; }

        public Assembly App { get; }
        public string DeviceId { get; }

        internal ResourceTable ResourceTable { get; }
        internal Resources Resources { get; }
        internal AssetManager Assets { get; }
        internal Android.App.Application Application { get; private set; }
        internal ContentResolver ContentResolver { get; } = new ContentResolver();
        internal ConnectivityManager Connectivity { get; } = new ConnectivityManager();
        internal WindowManagerImpl WindowManager { get; } = new WindowManagerImpl();
        internal ActivityManager ActivityManager { get; }
        internal List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> Receivers { get; } = new List<(BroadcastReceiver, IntentFilter, Context)>();
        internal List<(DateTimeOffset Time, string Text)> Toasts { get; } = new List<(DateTimeOffset, string)>();
        internal List<Dialog> Dialogs { get; } = new List<Dialog>();
        internal List<MediaPlayer> MediaPlayers { get; } = new List<MediaPlayer>();
        internal List<MediaSessionCompat> MediaSessions { get; } = new List<MediaSessionCompat>();
        internal (Menu Menu, Activity Activity)? ContextMenu { get; private set; }
        internal List<string> BrowserPages { get; } = new List<string>();
        internal List<string> AppLinks { get; } = new List<string>();

        /// <summary>Pages the app opened in the browser, oldest first.</summary>
        public IReadOnlyList<string> BrowserHistory => Run(() => BrowserPages.ToList());

        /// <summary>Links of the app's own scheme sent to its activities, oldest first.</summary>
        public IReadOnlyList<string> AppLinkHistory => Run(() => AppLinks.ToList());

        /// <summary>Texts of all toasts shown so far, oldest first.</summary>
        public IReadOnlyList<string> ToastTexts => Run(() => Toasts.Select(t => t.Text).ToList());

        public Activity TopActivity => ActivityManager.Top;

        public bool IsClosed => Run(() => ActivityManager.Top == null);

        /// <summary>
        /// Loads the app, creates its [Application], then starts the [Activity(MainLauncher = true)]
        /// activity, or the activity that handles the link, and waits until it is idle. The device id
        /// defaults to the ANDROID_ID environment variable, then to a fixed id.
        /// </summary>
        public static Device Launch(string appAssemblyPath, string deviceId = null, string link = null)
        {
            if (Current != null)
                throw new InvalidOperationException("A device is already running; dispose it first.");
            InstallHttpTracker();
            var app = LoadApp(Path.GetFullPath(appAssemblyPath));
            var looper = Looper.StartMain();
            Device device;
            try
            {
                device = new Device(app, deviceId ?? Environment.GetEnvironmentVariable("ANDROID_ID") ?? DefaultDeviceId, looper);
            }
            catch
            {
                looper.Quit();
                throw;
            }
            Current = device;
            try
            {
                device.looper.Run(() => device.Start(link));
                device.WaitForIdle();
            }
            catch
            {
                device.Dispose();
                throw;
            }
            return device;
        }

        // The app's packages are found through its .deps.json in the NuGet cache, as when the app is
        // referenced; a class library's build output does not hold them.
        static Assembly LoadApp(string path)
        {
            var folder = Path.GetDirectoryName(path);
            var deps = Path.ChangeExtension(path, ".deps.json");
            var packages = Environment.GetEnvironmentVariable("NUGET_PACKAGES")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".nuget", "packages");
            var found = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (File.Exists(deps))
            {
                using var json = JsonDocument.Parse(File.ReadAllText(deps));
                var libraries = json.RootElement.GetProperty("libraries");
                foreach (var target in json.RootElement.GetProperty("targets").EnumerateObject())
                    foreach (var library in target.Value.EnumerateObject())
                        if (library.Value.TryGetProperty("runtime", out var runtime) && libraries.TryGetProperty(library.Name, out var info)
                            && info.TryGetProperty("path", out var libraryPath))
                            foreach (var file in runtime.EnumerateObject())
                                found[Path.GetFileNameWithoutExtension(file.Name)] = Path.Combine(packages, libraryPath.GetString(), file.Name);
            }
            AssemblyLoadContext.Default.Resolving += (context, name) =>
            {
                var local = Path.Combine(folder, name.Name + ".dll");
                var file = File.Exists(local) ? local : found.TryGetValue(name.Name, out var cached) && File.Exists(cached) ? cached : null;
                return file == null ? null : context.LoadFromAssemblyPath(file);
            };
            return Assembly.LoadFrom(path);
        }

        void Start(string link)
        {
            var type = AppTypes().FirstOrDefault(t => t.IsDefined(typeof(ApplicationAttribute)) && typeof(Android.App.Application).IsAssignableFrom(t));
            Application = type == null ? new Android.App.Application() : Create<Android.App.Application>(type);
            Application.OnCreate();
            if (link != null)
                ActivityManager.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(link)));
            else
                ActivityManager.LaunchMain();
        }

        internal IEnumerable<Type> AppTypes()
        {
            try
            {
                return App.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        // The Xamarin runtime creates app classes with () or with (IntPtr, JniHandleOwnership).
        internal static T Create<T>(Type type)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            try
            {
                var plain = type.GetConstructor(flags, null, Type.EmptyTypes, null);
                if (plain != null)
                    return (T)plain.Invoke(null);
                var jni = type.GetConstructor(flags, null, new[] { typeof(IntPtr), typeof(Runtime.JniHandleOwnership) }, null)
                    ?? throw new MissingMethodException(type.FullName + " has no usable constructor");
                return (T)jni.Invoke(new object[] { IntPtr.Zero, Runtime.JniHandleOwnership.DoNotTransfer });
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // ---- running and waiting

        /// <summary>Runs the action on the UI thread and waits for it; its exceptions reach the caller.</summary>
        public void Run(Action action) => looper.Run(action);

        public T Run<T>(Func<T> func)
        {
            T result = default;
            looper.Run(() => result = func());
            return result;
        }

        /// <summary>
        /// Waits until nothing ran and nothing is due on the UI thread for the settle time, with no
        /// HTTP request or host fetch in flight; false when the time ran out first. Throws
        /// AppCrashException when the app threw on its UI thread.
        /// </summary>
        public bool WaitForIdle(double maxSeconds = 10)
        {
            var watch = Stopwatch.StartNew();
            bool idle;
            while (!(idle = looper.IsIdle(SettleMillis) && Volatile.Read(ref httpInFlight) <= 0) && watch.Elapsed.TotalSeconds < maxSeconds)
                Thread.Sleep(10);
            ThrowCrash();
            return idle;
        }

        /// <summary>Waits until the condition (checked on the UI thread) holds; false on time-out.</summary>
        public bool WaitUntil(Func<bool> condition, double timeoutSeconds = 30)
        {
            var watch = Stopwatch.StartNew();
            while (true)
            {
                ThrowCrash();
                if (Run(condition))
                    return true;
                if (watch.Elapsed.TotalSeconds >= timeoutSeconds)
                    return false;
                Thread.Sleep(20);
            }
        }

        /// <summary>Lets the app run for the given time, then waits until it is idle.</summary>
        public void Wait(double seconds)
        {
            Thread.Sleep(TimeSpan.FromSeconds(seconds));
            ThrowCrash();
            WaitForIdle();
        }

        void ThrowCrash()
        {
            var crash = looper.TakeCrash();
            if (crash != null)
                throw new AppCrashException(crash);
        }

        // Runs what is due now, between the events of one gesture.
        void Drain()
        {
            for (int i = 0; i < 50 && !looper.IsIdle(0); i++)
                Thread.Sleep(5);
            ThrowCrash();
        }

        static void InstallHttpTracker()
        {
            lock (trackerGate)
            {
                tracker ??= new HttpTracker();
            }
        }

        // Counts the app's HTTP requests in flight, so idle waits for their answers. The runtime's
        // HTTP events end a request only once its answer's content is read, not at its headers.
        sealed class HttpTracker : EventListener
        {
            protected override void OnEventSourceCreated(EventSource source)
            {
                if (source.Name == "System.Net.Http")
                    EnableEvents(source, EventLevel.Informational);
            }

            protected override void OnEventWritten(EventWrittenEventArgs e)
            {
                if (e.EventName == "RequestStart")
                    Interlocked.Increment(ref httpInFlight);
                else if (e.EventName == "RequestStop")
                {
                    Looper.Main?.BeginBackgroundWork();
                    Looper.Main?.EndBackgroundWork();
                    Interlocked.Decrement(ref httpInFlight);
                }
            }
        }

        // ---- what the user does

        int IdOf(string idName) =>
            ResourceTable.HasId("id", idName) ? ResourceTable.Id("id", idName) : throw new HostException($"unknown id '{idName}'");

        // Windows from the top: dialogs (last shown first), then the top activity.
        IEnumerable<View> Windows()
        {
            foreach (var dialog in Enumerable.Reverse(Dialogs))
                if (dialog.ContentView != null)
                    yield return dialog.ContentView;
            if (ActivityManager.Top != null)
                yield return ActivityManager.Top.Decor;
        }

        static IEnumerable<View> Shown(View view)
        {
            if (view.Visibility != ViewStates.Visible)
                yield break;
            yield return view;
            foreach (var child in view.ScreenChildren)
                foreach (var shown in Shown(child))
                    yield return shown;
        }

        /// <summary>
        /// The shown view with that id name; with n, row n of a list or recycler, tab n of a tab
        /// layout, else the n-th such view (all counted from 0).
        /// </summary>
        public View FindView(string idName, int? n = null) => Run(() => Find(idName, n));

        View Find(string idName, int? n)
        {
            int id = IdOf(idName);
            var matches = Windows().SelectMany(Shown).Where(v => v.Id == id).ToList();
            if (matches.Count == 0)
                throw new HostException($"no view #{idName} is shown");
            if (n == null)
                return matches[0];
            int i = n.Value;
            switch (matches[0])
            {
                case AbsListView list:
                    return list.GetChildAt(i - list.FirstVisiblePosition) ?? throw new HostException($"row {i} of #{idName} is not on the screen");
                case RecyclerView recycler:
                    return recycler.ViewForPosition(i) ?? throw new HostException($"row {i} of #{idName} is not on the screen");
                case TabLayout tabs:
                    return i >= 0 && i < tabs.Tabs.Count ? tabs.Tabs[i].View : throw new HostException($"#{idName} has no tab {i}");
                default:
                    return i >= 0 && i < matches.Count ? matches[i] : throw new HostException($"there are only {matches.Count} views #{idName}");
            }
        }

        View RootOf(View view)
        {
            while (view.Parent is View parent)
                view = parent;
            return view;
        }

        void Touch(View root, MotionEventActions action, int screenX, int screenY) =>
            Run(() => root.DispatchTouchEvent(new MotionEvent(action, screenX - root.ViewRoot.X, screenY - root.ViewRoot.Y, screenX, screenY)));

        // At the view's centre, or fromLeft px from its left edge.
        (View Root, int X, int Y) Centre(string idName, int? n, int? fromLeft = null)
        {
            return Run(() =>
            {
                var view = Find(idName, n);
                if (view.Width == 0 || view.Height == 0)
                    throw new HostException($"#{idName} has no size on the screen");
                var (x, y) = view.ScreenPosition();
                (x, y) = (x + (fromLeft ?? view.Width / 2), y + view.Height / 2);
                // The touch must fall inside every view that holds it (a list shows only its own area).
                for (View v = view; v != null; v = v.Parent as View)
                {
                    var (left, top) = v.ScreenPosition();
                    if (x < left || x >= left + v.Width || y < top || y >= top + v.Height)
                        throw new HostException($"#{idName}{(n == null ? "" : " " + n)} is not on the screen");
                }
                return (RootOf(view), x, y);
            });
        }

        /// <summary>
        /// A touch (down, up) at the centre of the view, or fromLeft px from its left edge, reaching
        /// whatever clickable view is there.
        /// </summary>
        public void Tap(string idName, int? n = null, int? fromLeft = null)
        {
            var (root, x, y) = Centre(idName, n, fromLeft);
            Touch(root, MotionEventActions.Down, x, y);
            Drain();
            Touch(root, MotionEventActions.Up, x, y);
            WaitForIdle();
        }

        /// <summary>A touch held at the centre of the view until it counts as a long press.</summary>
        public void LongTap(string idName, int? n = null)
        {
            var (root, x, y) = Centre(idName, n);
            Touch(root, MotionEventActions.Down, x, y);
            Drain();
            Run(() => View.PendingLongPress?.RunLongPress());
            Drain();
            Touch(root, MotionEventActions.Up, x, y);
            WaitForIdle();
        }

        /// <summary>Down on row `from` of a list (10 px from its left edge), moves to row `to`, up.</summary>
        public void Drag(string idName, int from, int to)
        {
            var (root, x, fromY, toY) = Run(() =>
            {
                var list = Find(idName, null);
                if (!(list is AbsListView) && !(list is RecyclerView))
                    throw new HostException($"#{idName} is not a list");
                var first = Find(idName, from);
                var last = Find(idName, to);
                var (lx, ly) = list.ScreenPosition();
                return (RootOf(list), lx + 10, ly + first.Top + first.Height / 2, ly + last.Top + last.Height / 2);
            });
            Touch(root, MotionEventActions.Down, x, fromY);
            Drain();
            const int steps = 10;
            for (int i = 1; i <= steps; i++)
            {
                Touch(root, MotionEventActions.Move, x, fromY + (toY - fromY) * i / steps);
                Drain();
            }
            Touch(root, MotionEventActions.Up, x, toY);
            WaitForIdle();
        }

        /// <summary>Scrolls the list or recycler so that position n is at the top.</summary>
        public void Scroll(string idName, int n)
        {
            Run(() =>
            {
                switch (Find(idName, null))
                {
                    case AbsListView list: list.ScrollToPosition(n, 0); break;
                    case RecyclerView recycler: recycler.ScrollToTop(n); break;
                    default: throw new HostException($"#{idName} is not a list");
                }
            });
            WaitForIdle();
        }

        /// <summary>Selects a shown item of the options menu by its id name.</summary>
        public void SelectMenuItem(string idName)
        {
            Run(() =>
            {
                var activity = ActivityManager.Top ?? throw new HostException("the app is closed");
                int id = IdOf(idName);
                var item = activity.OptionsMenuShown ? activity.OptionsMenu.Items.FirstOrDefault(i => i.ItemId == id && i.IsVisible) : null;
                if (item == null)
                    throw new HostException($"the options menu shows no item #{idName}");
                activity.SelectOptionsItem(item);
            });
            WaitForIdle();
        }

        /// <summary>Selects an item of the open context menu by its id name.</summary>
        public void SelectContextItem(string idName)
        {
            Run(() =>
            {
                var (menu, activity) = ContextMenu ?? throw new HostException("no context menu is open");
                int id = IdOf(idName);
                var item = menu.Items.FirstOrDefault(i => i.ItemId == id && i.IsVisible) ?? throw new HostException($"the context menu shows no item #{idName}");
                ContextMenu = null;
                activity.SelectContextItem(item);
            });
            WaitForIdle();
        }

        internal bool ShowContextMenu(View view)
        {
            var menu = new Menu();
            view.CreateContextMenu(menu);
            if (!menu.Items.Any(i => i.IsVisible) || ActivityManager.Top == null)
                return false;
            ContextMenu = (menu, ActivityManager.Top);
            return true;
        }

        /// <summary>The back key: closes a context menu, cancels a cancelable dialog, else goes to the activity.</summary>
        public void Back()
        {
            Run(() =>
            {
                if (ContextMenu != null)
                    ContextMenu = null;
                else if (Dialogs.Count > 0)
                {
                    var dialog = Dialogs[Dialogs.Count - 1];
                    if (dialog.Cancelable)
                        dialog.Cancel();
                }
                else
                    (ActivityManager.Top ?? throw new HostException("the app is closed")).OnBackPressed();
            });
            WaitForIdle();
        }

        /// <summary>Sends an ACTION_VIEW intent for the link, as tapping it in another app would.</summary>
        public void OpenLink(string link)
        {
            Run(() => ActivityManager.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(link))));
            WaitForIdle();
        }

        /// <summary>Switches the network on (Wi-Fi) or off and broadcasts the change.</summary>
        public void SetNetwork(bool connected)
        {
            Run(() =>
            {
                Connectivity.ActiveNetworkInfo = connected ? new NetworkInfo(ConnectivityType.Wifi) : null;
                var intent = new Intent(ConnectivityManager.ConnectivityAction);
                foreach (var (receiver, filter, context) in Receivers.ToList())
                    if (filter.Actions.Contains(intent.Action))
                        looper.Enqueue(null, () => receiver.OnReceive(context, intent), 0);
            });
            WaitForIdle();
        }

        /// <summary>
        /// A transport command for the active media session: play, pause, stop, next, previous,
        /// channel (with the media id) or search (with the query).
        /// </summary>
        public void SendMediaCommand(string command, string argument = null)
        {
            Run(() =>
            {
                var callback = MediaSessions.LastOrDefault(s => s.Active && s.SessionCallback != null)?.SessionCallback
                    ?? throw new HostException("no active media session");
                Action call;
                switch (command)
                {
                    case "play": call = callback.OnPlay; break;
                    case "pause": call = callback.OnPause; break;
                    case "stop": call = callback.OnStop; break;
                    case "next": call = callback.OnSkipToNext; break;
                    case "previous": call = callback.OnSkipToPrevious; break;
                    case "channel": call = () => callback.OnPlayFromMediaId(argument, new Bundle()); break;
                    case "search": call = () => callback.OnPlayFromSearch(argument, new Bundle()); break;
                    default: throw new HostException($"unknown media command '{command}'");
                }
                looper.Enqueue(null, call, 0);
            });
            WaitForIdle();
        }

        /// <summary>The screen as text; toasts are listed once, on the first render after they were shown.</summary>
        public string RenderScreen() => Run(() =>
        {
            var text = new StringBuilder();
            string IdName(int id) => ResourceTable.Name("id", id);
            void Item(MenuItem item, int depth, string kind) =>
                text.Append(' ', depth * 2).Append(kind).Append(' ')
                    .Append(item.ItemId == View.NoId ? "" : "#" + (IdName(item.ItemId) ?? item.ItemId.ToString()) + " ")
                    .Append('"').Append(item.Title).Append('"')
                    .AppendLine(item.Icon == null ? "" : " icon=@drawable/" + item.Icon);
            void Tree(View view, int depth, Activity activity)
            {
                text.Append(' ', depth * 2).AppendLine(view.DescribeLine(IdName));
                if (activity != null && view == activity.MenuToolbar && activity.OptionsMenuShown)
                    foreach (var item in activity.OptionsMenu.Items.Where(i => i.IsVisible))
                        Item(item, depth + 1, "menu");
                if (view.Visibility == ViewStates.Visible)
                    foreach (var child in view.ScreenChildren)
                        Tree(child, depth + 1, activity);
            }

            var top = ActivityManager.Top;
            if (top == null)
                text.AppendLine("activity: none (the app is closed)");
            else
            {
                text.AppendLine("activity: " + top.GetType().Name);
                foreach (var view in top.Decor.Children)
                    Tree(view, 0, top);
                if (top.MenuToolbar == null && top.OptionsMenuShown && top.OptionsMenu.Items.Any(i => i.IsVisible))
                {
                    text.AppendLine("options menu:");
                    foreach (var item in top.OptionsMenu.Items.Where(i => i.IsVisible))
                        Item(item, 1, "menu");
                }
            }
            foreach (var root in WindowManager.Views)
            {
                text.AppendLine($"floating at {root.X},{root.Y}:");
                Tree(root.View, 1, null);
            }
            foreach (var dialog in Dialogs)
            {
                text.AppendLine("dialog: " + dialog.Describe());
                if (dialog.ContentView != null)
                    Tree(dialog.ContentView, 1, null);
            }
            if (ContextMenu is var (menu, _))
            {
                text.AppendLine("context menu:");
                foreach (var item in menu.Items.Where(i => i.IsVisible))
                    Item(item, 1, "item");
            }
            for (; toastsShown < Toasts.Count; toastsShown++)
                text.AppendLine($"toast: \"{Toasts[toastsShown].Text}\" at {Toasts[toastsShown].Time:HH:mm:ss}");
            if (BrowserPages.Count > 0)
                text.AppendLine("browser: " + BrowserPages[BrowserPages.Count - 1]);
            foreach (var player in MediaPlayers)
                text.AppendLine(player.Describe());
            return text.ToString();
        });

        /// <summary>The id of an app resource by its type (id, string, layout, ...) and name.</summary>
        public int ResourceId(string type, string name) => ResourceTable.Id(type, name);

        /// <summary>Stops the UI thread; the app's own static state stays loaded in this process.</summary>
        public void Dispose()
        {
            if (Current != this)
                return;
            looper.Quit();
            View.PendingLongPress = null;
            LayoutInflater.ClearCache();
            Current = null;
        }
    }

    /// <summary>Starts, stacks and finishes activities, as the system's activity manager does.</summary>
    sealed class ActivityManager
    {
        readonly Device device;
        readonly List<Activity> stack = new List<Activity>();

        public ActivityManager(Device device)
        {
            this.device = device;
        }

        public Activity Top => stack.LastOrDefault();

        public void LaunchMain()
        {
            var type = device.AppTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new ActivityNotFoundException("No activity has MainLauncher = true");
            Launch(type, new Intent(Intent.ActionMain));
        }

        // An explicit intent starts its activity; ACTION_VIEW of a web address opens the browser;
        // another scheme goes to the activity whose [IntentFilter] names it.
        public void StartActivity(Intent intent)
        {
            if (intent.Component != null)
            {
                Post(() => Launch(intent.Component, intent));
                return;
            }
            var scheme = intent.Data?.Scheme;
            if (intent.Action != Intent.ActionView || scheme == null)
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            if (scheme == "http" || scheme == "https")
            {
                device.BrowserPages.Add(intent.Data.ToString());
                return;
            }
            var type = device.AppTypes().FirstOrDefault(t => t.GetCustomAttributes<IntentFilterAttribute>()
                    .Any(f => f.DataScheme == scheme && f.Actions.Contains(Intent.ActionView)))
                ?? throw new ActivityNotFoundException("No Activity found to handle " + intent);
            device.AppLinks.Add(intent.Data.ToString());
            var top = Top;
            if (top != null && top.GetType() == type && type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode == Content.PM.LaunchMode.SingleTop)
                Post(() => top.NewIntent(intent));
            else
                Post(() => Launch(type, intent));
        }

        static void Post(Action action) => Looper.Main.Enqueue(null, action, 0);

        void Launch(Type type, Intent intent)
        {
            var previous = Top;
            previous?.PerformPause();
            var activity = Device.Create<Activity>(type);
            activity.Attach(intent);
            stack.Add(activity);
            activity.PerformCreate();
            if (!activity.IsFinishing)
            {
                activity.PerformStart();
                activity.PerformResume();
            }
            previous?.PerformStop();
        }

        public void Finish(Activity activity)
        {
            if (activity.IsFinishing)
                return;
            activity.IsFinishing = true;
            Post(() =>
            {
                if (!stack.Contains(activity))
                    return;
                bool wasTop = Top == activity;
                activity.PerformPause();
                stack.Remove(activity);
                if (wasTop && Top != null)
                {
                    Top.PerformStart();
                    Top.PerformResume();
                }
                activity.PerformDestroy();
                foreach (var dialog in device.Dialogs.Where(d => d.Context == activity).ToList())
                    dialog.Dismiss();
            });
        }
    }
}
