/*
 * Exposes the Java ad loader and its loaded-ads callback to C# as two interfaces. Every member is
 * bound to a Java method through a Register attribute, by Java name and JNI descriptor. The loader
 * accepts an IAdsRequest in RequestAds or an IStreamRequest in RequestStream, which returns a Java
 * string as a C# string. Each Add listener method pairs with a Remove method of the same parameter
 * type. IAdsLoaderAdsLoadedListener has one callback, OnAdsManagerLoaded, whose
 * IAdsManagerLoadedEvent argument exposes the manager objects. Each connector string names a
 * handler on an invoker type in the xamarin-google-ima-android assembly, which is the route Java
 * calls take into a C# implementation.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/AdsLoader", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker")]
	public partial interface IAdsLoader : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Settings is get-only because the Register attribute sits on a getter alone. It binds
		/// getSettings, whose descriptor
		/// "()Lcom/google/ads/interactivemedia/v3/api/ImaSdkSettings;" takes no arguments and
		/// returns that Java class. The C# type is the class ImaSdkSettings, not an interface,
		/// unlike every other parameter and return type in this file. No setter is declared, so
		/// this interface gives no way to replace the settings object, only to read the one the
		/// loader returns.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.ImaSdkSettings Settings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader']/method[@name='getSettings' and count(parameter)=0]"
			[Register ("getSettings", "()Lcom/google/ads/interactivemedia/v3/api/ImaSdkSettings;", "GetGetSettingsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, xamarin-google-ima-android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader']/method[@name='addAdErrorListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdErrorEvent.AdErrorListener']]"
		[Register ("addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetAddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, xamarin-google-ima-android")]
		void AddAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader']/method[@name='addAdsLoadedListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdsLoader.AdsLoadedListener']]"
		[Register ("addAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V", "GetAddAdsLoadedListener_Lcom_google_ads_interactivemedia_v3_api_AdsLoader_AdsLoadedListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, xamarin-google-ima-android")]
		void AddAdsLoadedListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader']/method[@name='contentComplete' and count(parameter)=0]"
		[Register ("contentComplete", "()V", "GetContentCompleteHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, xamarin-google-ima-android")]
		void ContentComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader']/method[@name='removeAdErrorListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdErrorEvent.AdErrorListener']]"
		[Register ("removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V", "GetRemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, xamarin-google-ima-android")]
		void RemoveAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader']/method[@name='removeAdsLoadedListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdsLoader.AdsLoadedListener']]"
		[Register ("removeAdsLoadedListener", "(Lcom/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener;)V", "GetRemoveAdsLoadedListener_Lcom_google_ads_interactivemedia_v3_api_AdsLoader_AdsLoadedListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, xamarin-google-ima-android")]
		void RemoveAdsLoadedListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader']/method[@name='requestAds' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdsRequest']]"
		[Register ("requestAds", "(Lcom/google/ads/interactivemedia/v3/api/AdsRequest;)V", "GetRequestAds_Lcom_google_ads_interactivemedia_v3_api_AdsRequest_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, xamarin-google-ima-android")]
		void RequestAds (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader']/method[@name='requestStream' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.StreamRequest']]"
		[Register ("requestStream", "(Lcom/google/ads/interactivemedia/v3/api/StreamRequest;)Ljava/lang/String;", "GetRequestStream_Lcom_google_ads_interactivemedia_v3_api_StreamRequest_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderInvoker, xamarin-google-ima-android")]
		string RequestStream (global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest p0);

	}

	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/AdsLoader$AdsLoadedListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker")]
	public partial interface IAdsLoaderAdsLoadedListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsLoader.AdsLoadedListener']/method[@name='onAdsManagerLoaded' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdsManagerLoadedEvent']]"
		[Register ("onAdsManagerLoaded", "(Lcom/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent;)V", "GetOnAdsManagerLoaded_Lcom_google_ads_interactivemedia_v3_api_AdsManagerLoadedEvent_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsLoaderAdsLoadedListenerInvoker, xamarin-google-ima-android")]
		void OnAdsManagerLoaded (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEvent p0);

	}
}
