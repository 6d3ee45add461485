using Android.OS;
using IxsaZo.Android.Support;

namespace IxsaZo.Android.Activities
{
    /// <summary>
    /// A screen that offers Premium: it shows its layout and opens the purchase page.
    /// </summary>
    public abstract class PremiumUpsellBaseActivity : BaseActivity
    {
        // This build's NavigateToExternalBrowserForPurchase is set: the purchase page opens in the browser.
        private readonly IPurchaseUrlNavigator purchaseUrlNavigator = new BrowserPurchaseUrlNavigator();

        /// <summary>
        /// Used in place of OnCreate(Bundle) by subclasses, which set up their views after it; BaseActivity hands them
        /// the network state once they are in front.
        /// </summary>
        protected void OnCreate(Bundle savedInstanceState, int layoutResId)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(layoutResId);
        }

        protected void OpenPurchasePage()
        {
            var config = ((Application)Application).App.Config;
            purchaseUrlNavigator.OpenPurchaseUrl(this, config.PremiumUri.AbsoluteUri);
        }
    }
}
