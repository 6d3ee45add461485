// Stand-in for Android's layout and menu inflation (android.view.LayoutInflater, MenuInflater, Menu, MenuItem).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    // The attributes of one layout element; values are resolved by the views that read them.
    sealed class XmlAttributes : IAttributeSet
    {
        readonly XElement element;

        public XmlAttributes(XElement element, ResourceTable table)
        {
            this.element = element;
            Table = table;
        }

        public ResourceTable Table { get; }

        public int AttributeCount => element.Attributes().Count(a => !a.IsNamespaceDeclaration);

        public string GetAttributeValue(string namespaceUri, string name) =>
            (string)element.Attribute(XName.Get(name, namespaceUri ?? ""));

        public string Android(string name) => GetAttributeValue(ResourceTable.AndroidNs, name);

        public int Size(string value)
        {
            switch (value)
            {
                case null:
                case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
                case "match_parent":
                case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
                case "?attr/actionBarSize":
                // This stub fixes the action bar height at 56dp, whereas Android resolves the
                // attribute from the current theme, so it varies by theme and configuration.
                case "?android:attr/actionBarSize": return Table.DimensionPixels("56dp");
                default: return Table.DimensionPixels(value);
            }
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        static readonly Dictionary<string, Type> framework = new Dictionary<string, Type>
        {
            ["View"] = typeof(View), ["TextView"] = typeof(TextView), ["Button"] = typeof(Button),
            ["ImageView"] = typeof(ImageView), ["ImageButton"] = typeof(ImageButton), ["LinearLayout"] = typeof(LinearLayout),
            ["FrameLayout"] = typeof(FrameLayout), ["RelativeLayout"] = typeof(RelativeLayout), ["ListView"] = typeof(ListView),
            ["ProgressBar"] = typeof(ProgressBar), ["Space"] = typeof(Space),
            ["android.support.v7.widget.Toolbar"] = typeof(Support.V7.Widget.Toolbar),
            ["android.support.v7.widget.RecyclerView"] = typeof(Support.V7.Widget.RecyclerView),
            ["android.support.design.widget.TabLayout"] = typeof(Support.Design.Widget.TabLayout),
        };
        static readonly ConcurrentDictionary<string, Type> appViews = new ConcurrentDictionary<string, Type>();

        LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public static LayoutInflater FromContext(Context context) => From(context);

        internal static void ClearCache() => appViews.Clear();

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        // Returns the root when the inflated view is attached to it, else the inflated view.
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var table = Host.Device.Current.ResourceTable;
            var view = Create(table.Xml("layout", resource), table);
            // When a root is given but attachToRoot is false, this stub ignores the root, whereas
            // Android still uses it to build the inflated view's layout parameters.
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }

        View Create(XElement element, ResourceTable table)
        {
            var type = ViewType(element.Name.LocalName);
            var constructor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) })
                ?? throw new InvalidOperationException($"{type.FullName} has no ({nameof(Content.Context)}, {nameof(IAttributeSet)}) constructor");
            View view;
            try
            {
                view = (View)constructor.Invoke(new object[] { Context, new XmlAttributes(element, table) });
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            if (element.HasElements)
            {
                var group = view as ViewGroup ?? throw new InvalidOperationException($"<{element.Name.LocalName}> is not a ViewGroup and cannot hold children");
                foreach (var child in element.Elements())
                    group.AddView(Create(child, table));
            }
            return view;
        }

        // Framework widgets by short name, support widgets by Java name, app views by [Register] or managed name.
        static Type ViewType(string name)
        {
            if (framework.TryGetValue(name, out var type))
                return type;
            // An unknown name throws InvalidOperationException here, whereas Android raises
            // InflateException. Android also tries the android.widget, android.view and
            // android.webkit prefixes for unqualified names instead of a fixed table.
            return appViews.GetOrAdd(name, n =>
            {
                var app = Host.Device.Current.App;
                return app.GetTypes().FirstOrDefault(t => typeof(View).IsAssignableFrom(t)
                        && (t.FullName == n || t.GetCustomAttribute<RegisterAttribute>()?.Name == n))
                    ?? throw new InvalidOperationException($"Binary XML: Error inflating class {n}");
            });
        }
    }

    public interface IMenu : IJavaObject
    {
        IMenuItem FindItem(int id);
        void Clear();
        int Size();
        IMenuItem GetItem(int index);
    }

    public interface IContextMenu : IMenu
    {
    }

    public interface IContextMenuContextMenuInfo : IJavaObject
    {
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        bool IsVisible { get; }
        string Title { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetTitle(string title);
        IMenuItem SetTitle(int titleRes);
        IMenuItem SetIcon(int iconRes);
    }

    sealed class Menu : Java.Lang.Object, IContextMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        public void Clear() => Items.Clear();
        public int Size() => Items.Count;
        public IMenuItem GetItem(int index) => Items[index];
    }

    sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        public MenuItem(int id) { ItemId = id; }

        public int ItemId { get; }
        public bool IsVisible { get; private set; } = true;
        public string Title { get; private set; }
        public Java.Lang.ICharSequence TitleFormatted => (Java.Lang.ICharSequence)(Java.Lang.Object)Title;
        public string Icon { get; private set; }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public IMenuItem SetTitle(int titleRes) => SetTitle(Host.Device.Current.Resources.GetString(titleRes));

        public IMenuItem SetIcon(int iconRes)
        {
            Icon = Host.Device.Current.ResourceTable.DrawableName(iconRes);
            return this;
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        /// <summary>
        /// This stub ignores the context, whereas Android keeps it for resolving resources during
        /// inflation.
        /// </summary>
        public MenuInflater(Context context)
        {
        }

        // <menu><item android:id android:title android:icon android:visible android:showAsAction/></menu>
        public void Inflate(int menuRes, IMenu menu)
        {
            var table = Host.Device.Current.ResourceTable;
            var target = (Menu)menu;
            // This stub reads only top-level item elements and ignores showAsAction, whereas
            // Android also inflates group elements and nested submenus and applies showAsAction.
            foreach (var element in table.Xml("menu", menuRes).Elements("item"))
            {
                var attrs = new XmlAttributes(element, table);
                var id = attrs.Android("id");
                var item = new MenuItem(id == null ? View.NoId : table.Reference(id, "id"));
                var title = attrs.Android("title");
                if (title != null)
                    item.SetTitle(table.Text(title));
                var icon = attrs.Android("icon");
                if (icon != null)
                    item.SetIcon(table.Reference(icon, "drawable"));
                item.SetVisible(attrs.Android("visible") != "false");
                target.Items.Add(item);
            }
        }
    }
}
