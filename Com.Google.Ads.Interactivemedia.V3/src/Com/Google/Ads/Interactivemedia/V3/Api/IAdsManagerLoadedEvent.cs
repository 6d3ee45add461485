/*
 * Wraps the event object passed to IAdsLoaderAdsLoadedListener.OnAdsManagerLoaded. It exposes
 * three read-only properties, each bound to an argumentless Java getter.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManagerLoadedEvent']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/AdsManagerLoadedEvent", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker")]
	public partial interface IAdsManagerLoadedEvent : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// AdsManager and StreamManager are separate getters returning IAdsManager and
		/// IStreamManager. Both types extend IBaseManager, so code that only needs listeners, Init
		/// or Destroy can handle either result through that shared interface.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsManager AdsManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManagerLoadedEvent']/method[@name='getAdsManager' and count(parameter)=0]"
			[Register ("getAdsManager", "()Lcom/google/ads/interactivemedia/v3/api/AdsManager;", "GetGetAdsManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, xamarin-google-ima-android")]
			get;
		}

		/// <summary>
		/// The stream-side manager returned here adds CuePoints, StreamId and the stream/content
		/// time conversions, none of which IAdsManager declares.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamManager StreamManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManagerLoadedEvent']/method[@name='getStreamManager' and count(parameter)=0]"
			[Register ("getStreamManager", "()Lcom/google/ads/interactivemedia/v3/api/StreamManager;", "GetGetStreamManagerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, xamarin-google-ima-android")]
			get;
		}

		/// <summary>
		/// Get-only here, while IAdsRequest declares a property of the same name and type with a
		/// setter. Reading it yields a Java.Lang.Object, so callers must cast to whatever
		/// Java-backed type they expect.
		/// </summary>
		global::Java.Lang.Object UserRequestContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManagerLoadedEvent']/method[@name='getUserRequestContext' and count(parameter)=0]"
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerLoadedEventInvoker, xamarin-google-ima-android")]
			get;
		}

	}
}
