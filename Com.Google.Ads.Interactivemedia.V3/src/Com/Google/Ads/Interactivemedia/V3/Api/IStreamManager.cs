/*
 * Extends IBaseManager with stream-side reads: progress info, the cue point list, a stream id, and
 * three time methods. GetContentTimeForStreamTime and GetStreamTimeForContentTime each take a
 * double and return a double ("(D)D"). GetPreviousCuePointForStreamTime takes the same kind of
 * double and returns an ICuePoint. Like IAdsManager, it lists IAdProgressProvider again even
 * though IBaseManager already extends it.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/StreamManager", "", "Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker")]
	public partial interface IStreamManager : global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager, global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider {

		/// <summary>
		/// A get-only property returning IAdProgressInfo, bound to getAdProgressInfo.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IAdProgressInfo AdProgressInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']/method[@name='getAdProgressInfo' and count(parameter)=0]"
			[Register ("getAdProgressInfo", "()Lcom/google/ads/interactivemedia/v3/api/AdProgressInfo;", "GetGetAdProgressInfoHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, xamarin-google-ima-android")]
			get;
		}

		/// <summary>
		/// A raw java/util/List surfaced as IList&lt;ICuePoint&gt;. Each element is read through
		/// the ICuePoint interface, and the C# list exposes no setter for the property itself.
		/// </summary>
		System.Collections.Generic.IList<global::Com.Google.Ads.Interactivemedia.V3.Api.ICuePoint> CuePoints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']/method[@name='getCuePoints' and count(parameter)=0]"
			[Register ("getCuePoints", "()Ljava/util/List;", "GetGetCuePointsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, xamarin-google-ima-android")]
			get;
		}

		/// <summary>
		/// A get-only string bound to getStreamId ("()Ljava/lang/String;").
		/// </summary>
		string StreamId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']/method[@name='getStreamId' and count(parameter)=0]"
			[Register ("getStreamId", "()Ljava/lang/String;", "GetGetStreamIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, xamarin-google-ima-android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']/method[@name='getContentTimeForStreamTime' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getContentTimeForStreamTime", "(D)D", "GetGetContentTimeForStreamTime_DHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, xamarin-google-ima-android")]
		double GetContentTimeForStreamTime (double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']/method[@name='getPreviousCuePointForStreamTime' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getPreviousCuePointForStreamTime", "(D)Lcom/google/ads/interactivemedia/v3/api/CuePoint;", "GetGetPreviousCuePointForStreamTime_DHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, xamarin-google-ima-android")]
		global::Com.Google.Ads.Interactivemedia.V3.Api.ICuePoint GetPreviousCuePointForStreamTime (double p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamManager']/method[@name='getStreamTimeForContentTime' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getStreamTimeForContentTime", "(D)D", "GetGetStreamTimeForContentTime_DHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamManagerInvoker, xamarin-google-ima-android")]
		double GetStreamTimeForContentTime (double p0);

	}
}
