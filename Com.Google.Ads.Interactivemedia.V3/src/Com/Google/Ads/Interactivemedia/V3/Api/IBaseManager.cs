/*
 * Holds the members shared by IAdsManager and IStreamManager. These are add and remove pairs for
 * error and event listeners, two Init overloads, Destroy, and read-only CurrentAd and
 * IsCustomPlaybackUsed. Both Init overloads bind the same Java method name, init. They are told
 * apart only by descriptor: "()V" for the argumentless form, and
 * "(Lcom/google/ads/interactivemedia/v3/api/AdsRenderingSettings;)V" for the form taking an
 * IAdsRenderingSettings. The error-listener pair has the same Java name and descriptor as the one
 * on IAdsLoader. Here the connector points at IBaseManagerInvoker instead of IAdsLoaderInvoker.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/BaseManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker")]
	public partial interface IBaseManager : global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider {

		/// <summary>
		/// A get-only property bound to getCurrentAd, whose descriptor returns the Java Ad type,
		/// surfaced in C# as IAd.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IAd CurrentAd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='getCurrentAd' and count(parameter)=0]"
			[Register ("getCurrentAd", "()Lcom/google/ads/interactivemedia/v3/api/Ad;", "GetGetCurrentAdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, xamarin-google-ima-android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='addAdErrorListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdErrorEvent.AdErrorListener']]"
		[Register ("addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetAddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, xamarin-google-ima-android")]
		void AddAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='addAdEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdEvent.AdEventListener']]"
		[Register ("addAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V", "GetAddAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, xamarin-google-ima-android")]
		void AddAdEventListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener p0);

		/// <summary>
		/// Bound to isCustomPlaybackUsed with "()Z". Unlike IAdsRenderingSettings.RenderCompanions,
		/// the C# name keeps the Is prefix, so the property and the Java getter share the same
		/// wording.
		/// </summary>
		bool IsCustomPlaybackUsed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='isCustomPlaybackUsed' and count(parameter)=0]"
			[Register ("isCustomPlaybackUsed", "()Z", "GetIsCustomPlaybackUsedHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, xamarin-google-ima-android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, xamarin-google-ima-android")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, xamarin-google-ima-android")]
		void Init ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdsRenderingSettings']]"
		[Register ("init", "(Lcom/google/ads/interactivemedia/v3/api/AdsRenderingSettings;)V", "GetInit_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, xamarin-google-ima-android")]
		void Init (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettings p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='removeAdErrorListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdErrorEvent.AdErrorListener']]"
		[Register ("removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetRemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, xamarin-google-ima-android")]
		void RemoveAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']/method[@name='removeAdEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdEvent.AdEventListener']]"
		[Register ("removeAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V", "GetRemoveAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseManagerInvoker, xamarin-google-ima-android")]
		void RemoveAdEventListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener p0);

	}
}
