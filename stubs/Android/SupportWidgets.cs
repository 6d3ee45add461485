// Stand-in for the support library's app bar and tabs (android.support.v7.app AppCompatActivity/ActionBar, v7.widget.Toolbar, design.widget.TabLayout).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
    /// <summary>
    /// Imitates the support library's app bar and tabs. SetSupportActionBar wraps the toolbar in an
    /// ActionBar that reads and writes the toolbar's Title, and fills an empty title from the
    /// activity's or the application's Label. TabLayout keeps its tabs in a list, changes the
    /// selection only through SelectTab, and lays the tab views side by side in equal widths.
    /// </summary>
    public class AppCompatActivity : V4.App.FragmentActivity
    {
        Widget.Toolbar toolbar;

        public AppCompatActivity()
        {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ActionBar SupportActionBar { get; private set; }

        internal override Widget.Toolbar MenuToolbar => toolbar;

        // The toolbar shows the activity's label (a literal or @string/) and its options menu.
        public void SetSupportActionBar(Widget.Toolbar toolbar)
        {
            this.toolbar = toolbar;
            SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
            if (toolbar != null && toolbar.Title == null)
            {
                var activity = (Android.App.ActivityAttribute)Attribute.GetCustomAttribute(GetType(), typeof(Android.App.ActivityAttribute));
                var application = (Android.App.ApplicationAttribute)Attribute.GetCustomAttribute(Application.GetType(), typeof(Android.App.ApplicationAttribute));
                var label = activity?.Label ?? application?.Label;
                toolbar.Title = label == null ? null : Host.Device.Current.ResourceTable.Text(label);
            }
        }
    }

    public class ActionBar : Java.Lang.Object
    {
        readonly Widget.Toolbar toolbar;

        internal ActionBar(Widget.Toolbar toolbar)
        {
            this.toolbar = toolbar;
        }

        public string Title
        {
            get => toolbar.Title;
            set => toolbar.Title = value;
        }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Title { get; set; }

        internal override (int Width, int Height) LayoutContent(int width, int height) => Stack(width, height, false);

        internal override void Describe(List<string> parts)
        {
            if (Title != null)
                parts.Add($"title=\"{Title}\"");
        }
    }
}

namespace Android.Support.Design.Widget
{
    public class TabLayout : ViewGroup
    {
        readonly List<Tab> tabs = new List<Tab>();
        Tab selected;

        public TabLayout(Context context) : base(context)
        {
        }

        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<TabSelectedEventArgs> TabSelected;
        public event EventHandler<TabUnselectedEventArgs> TabUnselected;

        public class TabSelectedEventArgs : EventArgs
        {
            public TabSelectedEventArgs(Tab tab) { Tab = tab; }

            public Tab Tab { get; }
        }

        public class TabUnselectedEventArgs : EventArgs
        {
            public TabUnselectedEventArgs(Tab tab) { Tab = tab; }

            public Tab Tab { get; }
        }

        public Tab NewTab() => new Tab(this);

        // The first tab added is selected, as on Android.
        public void AddTab(Tab tab)
        {
            tabs.Add(tab);
            AddView(tab.View);
            if (tabs.Count == 1)
                SelectTab(tab);
        }

        public void RemoveAllTabs()
        {
            foreach (var tab in tabs)
                RemoveView(tab.View);
            tabs.Clear();
            selected = null;
        }

        internal IReadOnlyList<Tab> Tabs => tabs;

        // The previous tab hears TabUnselected before the new one hears TabSelected.
        void SelectTab(Tab tab)
        {
            // Selecting the tab that is already selected does nothing in this stub, whereas
            // Android's TabLayout reports it as a reselection.
            if (tab == selected)
                return;
            var previous = selected;
            if (previous != null)
            {
                previous.View.Selected = false;
                TabUnselected?.Invoke(this, new TabUnselectedEventArgs(previous));
            }
            selected = tab;
            tab.View.Selected = true;
            TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
        }

        // The tabs share the width equally.
        internal override (int Width, int Height) LayoutContent(int width, int height)
        {
            var shown = Children.Where(c => c.Visibility != ViewStates.Gone).ToList();
            int cell = shown.Count == 0 || width < 0 ? LeafWrapSize : width / shown.Count;
            int tallest = 0;
            for (int i = 0; i < shown.Count; i++)
            {
                shown[i].LayoutPass(cell, height, fillWidth: true);
                shown[i].SetFrame(PaddingLeft + i * cell, PaddingTop);
                tallest = Math.Max(tallest, shown[i].Height);
            }
            return (cell * shown.Count, tallest);
        }

        public sealed class Tab : Java.Lang.Object
        {
            readonly TabLayout parent;

            internal Tab(TabLayout parent)
            {
                this.parent = parent;
                View = new TabView(parent.Context);
                View.Click += (sender, args) => Select();
            }

            internal TabView View { get; }
            public View CustomView { get; private set; }
            public Java.Lang.Object Tag { get; private set; }
            public int Position => parent.tabs.IndexOf(this);
            public bool IsSelected => parent.selected == this;

            public Tab SetCustomView(View view)
            {
                CustomView = view;
                View.RemoveAllViews();
                if (view != null)
                    View.AddView(view);
                return this;
            }

            public Tab SetTag(Java.Lang.Object tag)
            {
                Tag = tag;
                return this;
            }

            public void Select()
            {
                if (!parent.tabs.Contains(this))
                    throw new ArgumentException("Tab not attached to a TabLayout");
                parent.SelectTab(this);
            }
        }

        internal sealed class TabView : LinearLayout
        {
            public TabView(Context context) : base(context)
            {
                LayoutParameters = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            }
        }
    }
}
