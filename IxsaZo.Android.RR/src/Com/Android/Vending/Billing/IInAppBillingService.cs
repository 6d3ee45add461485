/*
 * Binds the Android in-app billing service interface for use from C#. It checks support, reads SKU
 * details, gets a buy intent, lists purchases page by page through a continuation token, and
 * consumes a purchase. Each call takes the billing API version and the app's package name, and the
 * int results are response codes.
 */
using Android.Runtime;
using Android.OS;
using System;

namespace Com.Android.Vending.Billing
{
    public interface IInAppBillingService : IInterface, IJavaObject, IDisposable
    {
		int IsBillingSupported (int apiVersion, global::System.String packageName, global::System.String type);
		global::Android.OS.Bundle GetSkuDetails (int apiVersion, global::System.String packageName, global::System.String type, global::Android.OS.Bundle skusBundle);
		global::Android.OS.Bundle GetBuyIntent (int apiVersion, global::System.String packageName, global::System.String sku, global::System.String type, global::System.String developerPayload);
		global::Android.OS.Bundle GetPurchases (int apiVersion, global::System.String packageName, global::System.String type, global::System.String continuationToken);
		int ConsumePurchase (int apiVersion, global::System.String packageName, global::System.String purchaseToken);
    }
}
