/*
 * Extends IBaseManager with five control calls: Start, Pause, Resume, Skip and DiscardAdBreak.
 * Each is bound to the Java method of the lowercase name with descriptor "()V", so none takes
 * arguments or returns a value. IAdProgressProvider is listed again even though IBaseManager
 * already extends it; C# merges the two, so an implementer satisfies it once. Listener
 * registration, both Init overloads and Destroy come from IBaseManager. An IAdsManager is what
 * IAdsManagerLoadedEvent.AdsManager returns.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManager']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/AdsManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker")]
	public partial interface IAdsManager : global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager, global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider {

		/// <summary>
		/// getAdCuePoints has the raw descriptor "()Ljava/util/List;", which carries no element
		/// type. The C# side types the result as IList&lt;Java.Lang.Float&gt;, so each element is a
		/// boxed Java float rather than a C# float and must be unwrapped, for example with
		/// FloatValue(), before arithmetic.
		/// </summary>
		global::System.Collections.Generic.IList<global::Java.Lang.Float> AdCuePoints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManager']/method[@name='getAdCuePoints' and count(parameter)=0]"
			[Register ("getAdCuePoints", "()Ljava/util/List;", "GetGetAdCuePointsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, xamarin-google-ima-android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManager']/method[@name='discardAdBreak' and count(parameter)=0]"
		[Register ("discardAdBreak", "()V", "GetDiscardAdBreakHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, xamarin-google-ima-android")]
		void DiscardAdBreak ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManager']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, xamarin-google-ima-android")]
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManager']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, xamarin-google-ima-android")]
		void Resume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManager']/method[@name='skip' and count(parameter)=0]"
		[Register ("skip", "()V", "GetSkipHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, xamarin-google-ima-android")]
		void Skip ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsManager']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsManagerInvoker, xamarin-google-ima-android")]
		void Start ();

	}
}
