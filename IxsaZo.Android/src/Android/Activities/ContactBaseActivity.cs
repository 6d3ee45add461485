/*
 * Abstract base for activities that exposes a toolbar only subclasses can set, and lets a fragment
 * close itself by routing FinishCurrentFragment through the activity's normal back-press handling.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;

namespace IxsaZo.Android.Activities
{
    [Activity]
    public abstract class ContactBaseActivity : BaseActivity
    {
        public Toolbar Toolbar { get; protected set; }

        public ContactBaseActivity()
        {
        }

        public ContactBaseActivity(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual void FinishCurrentFragment()
        {
            OnBackPressed();
        }
    }
}
