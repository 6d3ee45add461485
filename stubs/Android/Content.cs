// Stand-in for Android's contexts, intents, broadcasts and device settings (android.content, android.net, android.provider).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.Res;
using Android.Host;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string WindowService = "window";

        public virtual Resources Resources => Device.Current.Resources;
        public virtual Resources.Theme Theme => Resources.AppTheme;
        public virtual AssetManager Assets => Device.Current.Assets;
        public virtual Context ApplicationContext => Device.Current.Application;
        public virtual ContentResolver ContentResolver => Device.Current.ContentResolver;

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService: return Device.Current.Connectivity;
                case WindowService: return Device.Current.WindowManager;
                // Any other name gives null in this stub, whereas Android also returns services
                // such as the audio or notification manager for their names.
                default: return null;
            }
        }

        public virtual void StartActivity(Intent intent) => Device.Current.ActivityManager.StartActivity(intent);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            Device.Current.Receivers.Add((receiver, filter, this));
            // Always returns null here, even for the connectivity change, which Android keeps as a
            // sticky broadcast and returns (and delivers to the receiver) at registration.
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            // Registrations made from any context are removed here, and an unknown receiver throws
            // System.ArgumentException; Android unregisters only from this context and throws
            // Java.Lang.IllegalArgumentException.
            if (Device.Current.Receivers.RemoveAll(r => r.Receiver == receiver) == 0)
                throw new ArgumentException("Receiver not registered: " + receiver);
        }
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        protected ContextWrapper(IntPtr javaReference, Runtime.JniHandleOwnership transfer)
        {
        }
    }

    public sealed class ContentResolver : Java.Lang.Object
    {
    }

    public interface IDialogInterface : Runtime.IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public class ActivityNotFoundException : Java.Lang.Throwable
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

        readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public Intent()
        {
        }

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; set; }
        public Net.Uri Data { get; set; }

        // The activity class an explicit intent names.
        internal Type Component { get; }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;

        public override string ToString() => $"Intent {{ act={Action} dat={Data} cmp={Component?.Name} }}";
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action)
        {
            Actions.Add(action);
        }

        internal List<string> Actions { get; } = new List<string>();
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Portrait = 1,
    }

    public enum LaunchMode
    {
        Standard = 0,
        SingleTop = 1,
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>
            /// Only android_id has a value in this stub, the device's id; every other setting name
            /// gives null, while Android returns the stored value of that secure setting.
            /// </summary>
            public static string GetString(Content.ContentResolver resolver, string name) =>
                name == AndroidId ? Device.Current.DeviceId : null;
        }
    }
}

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object
    {
        readonly string text;
        readonly string authority;
        readonly string path;
        readonly string query;

        // Split as android.net.Uri does: scheme:[//authority][path][?query][#fragment].
        Uri(string text)
        {
            this.text = text;
            var rest = text;
            int hash = rest.IndexOf('#');
            if (hash >= 0)
                rest = rest.Substring(0, hash);
            int colon = rest.IndexOf(':');
            if (colon > 0 && rest.Substring(0, colon).All(c => char.IsLetterOrDigit(c) || c == '+' || c == '-' || c == '.'))
            {
                Scheme = rest.Substring(0, colon);
                rest = rest.Substring(colon + 1);
            }
            int question = rest.IndexOf('?');
            if (question >= 0)
            {
                query = rest.Substring(question + 1);
                rest = rest.Substring(0, question);
            }
            if (rest.StartsWith("//"))
            {
                int slash = rest.IndexOf('/', 2);
                authority = slash < 0 ? rest.Substring(2) : rest.Substring(2, slash - 2);
                rest = slash < 0 ? "" : rest.Substring(slash);
            }
            path = rest;
        }

        public static Uri Parse(string uriString) => new Uri(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        public string Scheme { get; }

        public string Host
        {
            get
            {
                if (string.IsNullOrEmpty(authority))
                    return null;
                var host = authority.Substring(authority.IndexOf('@') + 1);
                int port = host.LastIndexOf(':');
                return port >= 0 && !host.EndsWith("]") ? host.Substring(0, port) : host;
            }
        }

        public string Path => Decode(path);

        public IList<string> PathSegments => path.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Decode).ToList();

        /// <summary>
        /// Opaque URIs such as mailto:a?b=c are still split for a query here, whereas Android
        /// throws UnsupportedOperationException for them in QueryParameterNames and
        /// GetQueryParameter.
        /// </summary>
        public ICollection<string> QueryParameterNames => Query().Select(p => p.Key).Distinct().ToList();

        public string GetQueryParameter(string key) => Query().Where(p => p.Key == key).Select(p => p.Value).FirstOrDefault();

        static string Decode(string s) => System.Uri.UnescapeDataString(s);

        IEnumerable<KeyValuePair<string, string>> Query()
        {
            foreach (var part in (query ?? "").Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = part.IndexOf('=');
                string Value(string s) => Decode(s.Replace('+', ' '));
                yield return eq < 0
                    ? new KeyValuePair<string, string>(Decode(part), "")
                    : new KeyValuePair<string, string>(Decode(part.Substring(0, eq)), Value(part.Substring(eq + 1)));
            }
        }

        public override string ToString() => text;
        public override bool Equals(object obj) => obj is Uri other && other.text == text;
        public override int GetHashCode() => text.GetHashCode();
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type) { Type = type; }

        /// <summary>
        /// Always true in this stub; Android reports false while the network is still connecting or
        /// after it was lost.
        /// </summary>
        public bool IsConnected => true;
        public ConnectivityType Type { get; }
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

        internal ConnectivityManager() { }

        // Switched by the host; null while the device is offline.
        public NetworkInfo ActiveNetworkInfo { get; internal set; } = new NetworkInfo(ConnectivityType.Wifi);
    }
}
