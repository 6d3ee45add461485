// Stand-in for the support library's fragments (android.support.v4.app: Fragment, FragmentActivity, FragmentManager, DialogFragment).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object, View.IOnCreateContextMenuListener
    {
        // Fragment states, as in the support library.
        internal const int Initializing = 0, Created = 1, ActivityCreated = 2, Started = 3, Resumed = 4;

        bool hasOptionsMenu;

        public FragmentActivity Activity { get; internal set; }
        public Context Context => Activity;
        public View View { get; internal set; }
        public Bundle Arguments { get; set; }
        public string Tag { get; internal set; }
        public bool IsAdded => Activity != null && InAdded;
        public bool HasOptionsMenu => hasOptionsMenu;

        public Resources Resources => (Activity ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to Activity")).Resources;

        internal int State { get; set; }
        internal int ContainerId { get; set; }
        internal bool InAdded { get; set; }
        internal FragmentManager Manager { get; set; }

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public void StartActivity(Intent intent) =>
            (Activity ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to Activity")).StartActivity(intent);

        public void SetHasOptionsMenu(bool hasMenu)
        {
            if (hasOptionsMenu == hasMenu)
                return;
            hasOptionsMenu = hasMenu;
            if (IsAdded)
                Activity.InvalidateOptionsMenu();
        }

        public void RegisterForContextMenu(View view) => view.SetOnCreateContextMenuListener(this);

        public void UnregisterForContextMenu(View view) => view.SetOnCreateContextMenuListener(null);

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) =>
            Activity?.OnCreateContextMenu(menu, v, menuInfo);

        public virtual bool OnContextItemSelected(IMenuItem item) => false;

        internal virtual void AfterActivityCreated()
        {
        }

        internal virtual void AfterStart()
        {
        }

        internal virtual void BeforeDestroyView()
        {
        }
    }

    public class DialogFragment : Fragment
    {
        bool dismissed;
        bool viewDestroyed;

        public Dialog Dialog { get; private set; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public void Show(FragmentManager manager, string tag)
        {
            dismissed = false;
            var transaction = manager.BeginTransaction();
            transaction.Add(0, this, tag);
            transaction.Commit();
        }

        public void Dismiss()
        {
            if (dismissed)
                return;
            dismissed = true;
            Dialog?.Dismiss();
            if (Manager != null)
            {
                var transaction = Manager.BeginTransaction();
                transaction.Remove(this);
                transaction.Commit();
            }
        }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!viewDestroyed)
                Dismiss();
        }

        internal override void AfterActivityCreated()
        {
            viewDestroyed = false;
            Dialog = OnCreateDialog(null);
            if (View != null)
                Dialog.SetContentView(View);
            var dialog = Dialog;
            dialog.DismissEvent += (sender, args) => OnDismiss(dialog);
        }

        internal override void AfterStart() => Dialog?.Show();

        internal override void BeforeDestroyView()
        {
            viewDestroyed = true;
            Dialog?.Dismiss();
        }
    }

    public class FragmentActivity : Android.App.Activity
    {
        public FragmentActivity()
        {
            SupportFragmentManager = new FragmentManager(this);
        }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            SupportFragmentManager = new FragmentManager(this);
        }

        public FragmentManager SupportFragmentManager { get; }

        // The back stack is popped before the activity finishes.
        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate())
                base.OnBackPressed();
        }

        internal override void DispatchLifecycle(State state)
        {
            var fm = SupportFragmentManager;
            switch (state)
            {
                case State.Created: fm.DispatchState(Fragment.Created); break;
                case State.Started:
                    fm.DispatchState(Fragment.ActivityCreated);
                    fm.DispatchState(Fragment.Started);
                    break;
                case State.Resumed: fm.DispatchState(Fragment.Resumed); break;
                case State.Paused: fm.DispatchState(Fragment.Started); break;
                case State.Stopped: fm.DispatchState(Fragment.ActivityCreated); break;
                case State.Destroyed: fm.DispatchState(Fragment.Initializing); break;
            }
        }

        internal override bool DispatchCreateOptionsMenu(IMenu menu)
        {
            bool show = false;
            foreach (var f in SupportFragmentManager.Added.Where(f => f.HasOptionsMenu && f.State >= Fragment.Created).ToList())
            {
                show = true;
                f.OnCreateOptionsMenu(menu, MenuInflater);
            }
            return show;
        }

        internal override bool DispatchOptionsItemSelected(IMenuItem item) =>
            SupportFragmentManager.Added.Where(f => f.HasOptionsMenu && f.State >= Fragment.Created).ToList().Any(f => f.OnOptionsItemSelected(item));

        internal override bool DispatchContextItemSelected(IMenuItem item) =>
            SupportFragmentManager.Added.Where(f => f.State >= Fragment.Created).ToList().Any(f => f.OnContextItemSelected(item));
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        internal enum Op { Add, Replace, Remove }

        readonly FragmentManager manager;
        bool committed;

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        internal List<(Op Op, int ContainerId, Fragment Fragment, string Tag)> Ops { get; } = new List<(Op, int, Fragment, string)>();
        internal List<Fragment> Removed { get; } = new List<Fragment>();
        internal bool AddedToBackStack { get; private set; }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            Ops.Add((Op.Replace, containerViewId, fragment, tag));
            return this;
        }

        /// <summary>
        /// Add and Remove are internal here, unlike the support library, where both are public on
        /// FragmentTransaction.
        /// </summary>
        internal void Add(int containerViewId, Fragment fragment, string tag) => Ops.Add((Op.Add, containerViewId, fragment, tag));

        internal void Remove(Fragment fragment) => Ops.Add((Op.Remove, 0, fragment, null));

        public FragmentTransaction AddToBackStack(string name)
        {
            AddedToBackStack = true;
            return this;
        }

        /// <summary>
        /// Committing after the activity saved its state does not throw here, unlike the support
        /// library, which throws IllegalStateException there unless CommitAllowingStateLoss is
        /// used.
        /// </summary>
        public int Commit()
        {
            if (committed)
                throw new Java.Lang.IllegalStateException("commit already called");
            committed = true;
            manager.Enqueue(this);
            return AddedToBackStack ? manager.BackStackEntryCount : -1;
        }
    }

    /// <summary>Shows fragments in containers of its activity and keeps a back stack of transactions.</summary>
    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity host;
        readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();
        readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
        bool executePosted;
        int state;

        internal FragmentManager(FragmentActivity host)
        {
            this.host = host;
        }

        internal List<Fragment> Added { get; } = new List<Fragment>();

        public int BackStackEntryCount => backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentById(int id) =>
            Added.LastOrDefault(f => f.ContainerId == id) ?? backStack.SelectMany(t => t.Removed).LastOrDefault(f => f.ContainerId == id);

        // Pops in a posted message, as the real manager does.
        public void PopBackStack() => Looper.Main.Enqueue(null, () => PopBackStackImmediate(), 0);

        internal bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            if (backStack.Count == 0)
                return false;
            var transaction = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            foreach (var (op, _, fragment, _) in Enumerable.Reverse(transaction.Ops))
            {
                if (op == FragmentTransaction.Op.Remove)
                    continue;
                Added.Remove(fragment);
                fragment.InAdded = false;
                MoveToState(fragment, Fragment.Initializing);
            }
            foreach (var fragment in transaction.Removed)
            {
                Added.Add(fragment);
                fragment.InAdded = true;
                MoveToState(fragment, state);
            }
            InvalidateMenu(transaction);
            return true;
        }

        public bool ExecutePendingTransactions()
        {
            bool any = false;
            while (pending.Count > 0)
            {
                var transaction = pending[0];
                pending.RemoveAt(0);
                Execute(transaction);
                any = true;
            }
            return any;
        }

        internal void Enqueue(FragmentTransaction transaction)
        {
            pending.Add(transaction);
            if (executePosted)
                return;
            executePosted = true;
            Looper.Main.Enqueue(null, () =>
            {
                executePosted = false;
                ExecutePendingTransactions();
            }, 0);
        }

        void Execute(FragmentTransaction transaction)
        {
            if (host.LifecycleState == Android.App.Activity.State.Destroyed)
                return;
            // Fragments taken off screen by a back-stack transaction keep their instance, without a view.
            int removedState = transaction.AddedToBackStack ? Fragment.Created : Fragment.Initializing;
            foreach (var (op, containerId, fragment, tag) in transaction.Ops)
            {
                if (op != FragmentTransaction.Op.Add)
                {
                    var leaving = op == FragmentTransaction.Op.Remove
                        ? Added.Where(f => f == fragment).ToList()
                        : Added.Where(f => f.ContainerId == containerId && f != fragment).ToList();
                    foreach (var f in leaving)
                    {
                        Added.Remove(f);
                        f.InAdded = false;
                        transaction.Removed.Add(f);
                        MoveToState(f, removedState);
                    }
                    if (op == FragmentTransaction.Op.Remove)
                        continue;
                }
                fragment.ContainerId = containerId;
                fragment.Tag = tag;
                // Adding a fragment that is already added keeps its single entry here, whereas the
                // support library throws IllegalStateException for it.
                if (!Added.Contains(fragment))
                    Added.Add(fragment);
                fragment.InAdded = true;
                MoveToState(fragment, state);
            }
            if (transaction.AddedToBackStack)
                backStack.Add(transaction);
            InvalidateMenu(transaction);
        }

        void InvalidateMenu(FragmentTransaction transaction)
        {
            if (transaction.Ops.Any(o => o.Fragment.HasOptionsMenu) || transaction.Removed.Any(f => f.HasOptionsMenu))
                host.InvalidateOptionsMenu();
        }

        internal void DispatchState(int newState)
        {
            ExecutePendingTransactions();
            state = newState;
            foreach (var fragment in Added.ToList())
                MoveToState(fragment, newState);
            if (newState == Fragment.Initializing)
                foreach (var fragment in backStack.SelectMany(t => t.Removed).ToList())
                    MoveToState(fragment, newState);
        }

        // Steps the fragment through its lifecycle, one state at a time, up or down.
        void MoveToState(Fragment f, int target)
        {
            while (f.State < target)
            {
                switch (f.State)
                {
                    case Fragment.Initializing:
                        f.Activity = host;
                        f.Manager = this;
                        f.OnAttach(host);
                        // The saved state given to OnCreate, OnCreateView and OnActivityCreated is
                        // always null here, whereas the support library passes the saved bundle
                        // when a fragment is recreated.
                        f.OnCreate(null);
                        break;
                    case Fragment.Created:
                        ViewGroup container = null;
                        // A missing container throws System.ArgumentException here; the support
                        // library throws Java.Lang.IllegalArgumentException with a message of this
                        // kind.
                        if (f.ContainerId != 0)
                            container = host.FindViewById(f.ContainerId) as ViewGroup
                                ?? throw new ArgumentException($"No view found for id 0x{f.ContainerId:x} for fragment {f.GetType().Name}");
                        f.View = f.OnCreateView(host.LayoutInflater, container, null);
                        if (f.View != null && container != null)
                            container.AddView(f.View);
                        f.OnActivityCreated(null);
                        f.AfterActivityCreated();
                        break;
                    case Fragment.ActivityCreated:
                        f.OnStart();
                        f.AfterStart();
                        break;
                    case Fragment.Started:
                        f.OnResume();
                        break;
                }
                f.State++;
            }
            while (f.State > target)
            {
                switch (f.State)
                {
                    case Fragment.Resumed:
                        f.OnPause();
                        break;
                    case Fragment.Started:
                        f.OnStop();
                        break;
                    case Fragment.ActivityCreated:
                        f.BeforeDestroyView();
                        f.OnDestroyView();
                        (f.View?.Parent as ViewGroup)?.RemoveView(f.View);
                        f.View = null;
                        break;
                    case Fragment.Created:
                        f.OnDestroy();
                        f.OnDetach();
                        f.Activity = null;
                        break;
                }
                f.State--;
            }
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColorArgb(id);
    }
}
