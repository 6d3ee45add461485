/*
 * Exposes a cue point as three read-only values: start and end times as doubles, and a played
 * flag. No setters are declared.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/CuePoint", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker")]
	public partial interface ICuePoint : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// A double ("()D"), the same type the IStreamManager time methods take and return.
		/// </summary>
		double EndTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']/method[@name='getEndTime' and count(parameter)=0]"
			[Register ("getEndTime", "()D", "GetGetEndTimeHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker, xamarin-google-ima-android")]
			get;
		}

		/// <summary>
		/// A boolean bound to isPlayed; the C# name keeps the Is prefix.
		/// </summary>
		bool IsPlayed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']/method[@name='isPlayed' and count(parameter)=0]"
			[Register ("isPlayed", "()Z", "GetIsPlayedHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker, xamarin-google-ima-android")]
			get;
		}

		/// <summary>
		/// Pairs with EndTime. IStreamManager.CuePoints and GetPreviousCuePointForStreamTime hand
		/// out objects of this type.
		/// </summary>
		double StartTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CuePoint']/method[@name='getStartTime' and count(parameter)=0]"
			[Register ("getStartTime", "()D", "GetGetStartTimeHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICuePointInvoker, xamarin-google-ima-android")]
			get;
		}

	}
}
