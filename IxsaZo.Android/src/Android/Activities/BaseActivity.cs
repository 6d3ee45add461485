/*
 * Tells subclasses whether the device has a working connection. Each resume registers a fresh
 * receiver for connectivity broadcasts and reports the current state at once. Each pause
 * unregisters it, and every broadcast in between reports the state again through
 * ToggleInternetAvailable.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Runtime;
using Android.Widget;

namespace IxsaZo.Android.Activities
{
    /// <summary>
    /// Keeps track of the connection: subclasses hear of every change through ToggleInternetAvailable while they are
    /// in front.
    /// </summary>
    public abstract class BaseActivity : global::Android.Support.V7.App.AppCompatActivity
    {
        private ConnectivityReceiver connectivityReceiver;

        protected BaseActivity()
        {
        }

        protected BaseActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// False both when there is no active network (null info) and when the active one is not
        /// connected.
        /// </summary>
        public bool AvailableNetwork =>
            ((ConnectivityManager)GetSystemService(ConnectivityService)).ActiveNetworkInfo?.IsConnected == true;

        public void ShowInternetError()
        {
            Toast.MakeText(this, GetString(Resource.String.no_internet_connection), ToastLength.Short).Show();
        }

        protected virtual void ToggleInternetAvailable(bool available)
        {
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Registered only once OnCreate has run, so subclasses have their views when they first hear of it.
            connectivityReceiver = new ConnectivityReceiver(this);
            RegisterReceiver(connectivityReceiver, new IntentFilter(ConnectivityManager.ConnectivityAction));
            ToggleInternetAvailable(AvailableNetwork);
        }

        protected override void OnPause()
        {
            // Unregisters the receiver made by the matching OnResume, so broadcasts stop reaching
            // a screen that is no longer in front.
            UnregisterReceiver(connectivityReceiver);
            base.OnPause();
        }

        private class ConnectivityReceiver : BroadcastReceiver
        {
            private readonly BaseActivity activity;

            public ConnectivityReceiver(BaseActivity activity)
            {
                this.activity = activity;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                // Rereads the state from the connectivity service rather than from the broadcast's
                // extras.
                activity.ToggleInternetAvailable(activity.AvailableNetwork);
            }
        }
    }
}
