/*
 * Lets managed code resolve Java class names from three packages to the managed types that
 * represent them. RegisterPackages hands the runtime's TypeManager a list of package prefixes,
 * each paired with a lookup delegate. Each delegate fills its own static mapping array the first
 * time it is called and reuses it afterwards. The shared Lookup helper then finds the managed type
 * name for a Java name and loads that type. No lookup delegate is reachable through TypeManager
 * until RegisterPackages has run.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_com_moat_analytics_mobile_vng_mappings;
		static string[] package_com_dalvabex_mobileads_mappings;
		static string[] package_retrofit2_mappings;
		/// <summary>
		/// The package array and the converter array are written in the same order, so each package
		/// prefix sits at the same position as its lookup delegate; adding a package means
		/// appending to both at matching positions.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{
				"com/moat/analytics/mobile/vng",
				"com/dalvabex/mobileads",
				"retrofit2",
			}, new Converter<string, Type>[]{
				new Converter<string, Type> (lookup_com_moat_analytics_mobile_vng_package),
				new Converter<string, Type> (lookup_com_dalvabex_mobileads_package),
				new Converter<string, Type> (lookup_retrofit2_package),
			});
		}
		
		/// <summary>
		/// Returns null in two cases: when LookupTypeMapping finds no entry for javaType, in which
		/// case Type.GetType is never called, and when the managed name it returns cannot be
		/// loaded. Type.GetType with a name that is not assembly-qualified searches only the
		/// calling assembly and the core library.
		/// </summary>
		private static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType (t);
		}
		
		/// <summary>
		/// Expects klass in slash-separated binary form, with '$' before a nested class name. A
		/// null field means the table has not been built yet.
		/// </summary>
		private static Type lookup_com_moat_analytics_mobile_vng_package (string klass)
		{
			if (package_com_moat_analytics_mobile_vng_mappings == null) {
				package_com_moat_analytics_mobile_vng_mappings = new string[]{
					"com/moat/analytics/mobile/vng/NativeDisplayTracker$MoatUserInteractionType:Com.Moat.Analytics.Mobile.Vng.NativeDisplayTrackerMoatUserInteractionType",
				};
			}
			// The one entry maps a nested Java class to a flat managed name with no '/', so the
			// result is a top-level type.
			return Lookup (package_com_moat_analytics_mobile_vng_mappings, klass);
		}
		
		private static Type lookup_com_dalvabex_mobileads_package (string klass)
		{
			if (package_com_dalvabex_mobileads_mappings == null) {
				// Each entry is "java/binary/Name:Managed.Type.Name", split at the colon. Nested
				// Java classes use '$' and nested managed types use '/', so
				// DalvaBexInterstitial$InterstitialState maps to DalvaBexInterstitial/InterstitialState.
				package_com_dalvabex_mobileads_mappings = new string[]{
					"com/dalvabex/mobileads/BaseInterstitialActivity:DalvaBex.MobileAds.BaseInterstitialActivity",
					"com/dalvabex/mobileads/CustomEventInterstitial:DalvaBex.MobileAds.CustomEventInterstitial",
					"com/dalvabex/mobileads/CustomEventInterstitialAdapter:DalvaBex.MobileAds.CustomEventInterstitialAdapter",
					"com/dalvabex/mobileads/DefaultInterstitialAdListener:DalvaBex.MobileAds.DefaultInterstitialAdListener",
					"com/dalvabex/mobileads/EventForwardingBroadcastReceiver:DalvaBex.MobileAds.EventForwardingBroadcastReceiver",
					"com/dalvabex/mobileads/HtmlInterstitial:DalvaBex.MobileAds.HtmlInterstitial",
					"com/dalvabex/mobileads/HtmlInterstitialWebView:DalvaBex.MobileAds.HtmlInterstitialWebView",
					"com/dalvabex/mobileads/HtmlInterstitialWebView$HtmlInterstitialWebViewListener:DalvaBex.MobileAds.HtmlInterstitialWebView/HtmlInterstitialWebViewListener",
					"com/dalvabex/mobileads/DalvaBexActivity:DalvaBex.MobileAds.DalvaBexActivity",
					"com/dalvabex/mobileads/DalvaBexActivity$BroadcastingInterstitialListener:DalvaBex.MobileAds.DalvaBexActivity/BroadcastingInterstitialListener",
					"com/dalvabex/mobileads/DalvaBexInterstitial:DalvaBex.MobileAds.DalvaBexInterstitial",
					"com/dalvabex/mobileads/DalvaBexInterstitial$InterstitialState:DalvaBex.MobileAds.DalvaBexInterstitial/InterstitialState",
					"com/dalvabex/mobileads/DalvaBexInterstitial$DalvaBexInterstitialView:DalvaBex.MobileAds.DalvaBexInterstitial/DalvaBexInterstitialView",
					"com/dalvabex/mobileads/MraidActivity:DalvaBex.MobileAds.MraidActivity",
					"com/dalvabex/mobileads/ResponseBodyInterstitial:DalvaBex.MobileAds.ResponseBodyInterstitial",
					"com/dalvabex/mobileads/VungleInterstitial:DalvaBex.MobileAds.VungleInterstitial",
					"com/dalvabex/mobileads/VungleInterstitial$VungleInterstitialRouterListener:DalvaBex.MobileAds.VungleInterstitial/VungleInterstitialRouterListener",
					"com/dalvabex/mobileads/VungleRouter:DalvaBex.MobileAds.VungleRouter",
					"com/dalvabex/mobileads/VungleRouter$SDKInitState:DalvaBex.MobileAds.VungleRouter/SDKInitState",
				};
			}
			return Lookup (package_com_dalvabex_mobileads_mappings, klass);
		}
		
		/// <summary>
		/// Follows the same build-once pattern as the other two lookups.
		/// </summary>
		private static Type lookup_retrofit2_package (string klass)
		{
			if (package_retrofit2_mappings == null) {
				// These nested Java classes map to flat managed names. For example,
				// CallAdapter$Factory becomes Retrofit2.CallAdapterFactory, not a nested managed
				// type.
				package_retrofit2_mappings = new string[]{
					"retrofit2/CallAdapter$Factory:Retrofit2.CallAdapterFactory",
					"retrofit2/Converter$Factory:Retrofit2.ConverterFactory",
				};
			}
			return Lookup (package_retrofit2_mappings, klass);
		}
	}
}
