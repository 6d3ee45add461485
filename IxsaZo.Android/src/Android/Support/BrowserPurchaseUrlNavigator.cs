using Android.App;
using Android.Content;

namespace IxsaZo.Android.Support
{
    /// <summary>
    /// Opens the purchase page in the device's browser.
    /// </summary>
    public class BrowserPurchaseUrlNavigator : IPurchaseUrlNavigator
    {
        public void OpenPurchaseUrl(Activity activity, string url)
        {
            activity.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(url)));
        }
    }
}
