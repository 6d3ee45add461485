/*
 * Declares a binder interface for the in-app billing service. Every call passes an API version and
 * package name, queries and buy requests return Bundles, and GetPurchases takes a continuation
 * token.
 */
using Android.OS;
using Java.Lang;

namespace Com.Android.Vending.Billing
{
    public interface IInAppBillingService : IInterface
    {
        int IsBillingSupported(int apiVersion, string packageName, string type);

        Bundle GetSkuDetails(int apiVersion, string packageName, string type, Bundle skusBundle);

        Bundle GetBuyIntent(int apiVersion, string packageName, string sku, string type, string developerPayload);

        Bundle GetPurchases(int apiVersion, string packageName, string type, string continuationToken);

        int ConsumePurchase(int apiVersion, string packageName, string purchaseToken);
    }
}
