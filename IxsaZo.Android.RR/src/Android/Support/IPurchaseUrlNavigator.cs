/*
 * Declares the sign-in method choices and a callback that opens a purchase URL from a given
 * activity.
 */
using Android.App;

namespace IxsaZo.Android.Support
{
    public enum AuthMethod { GooglePlus, Facebook, Email }

    public interface IPurchaseUrlNavigator
    {
        void OpenPurchaseUrl(Activity activity, string url);
    }
}
