/*
 * Describes the options object that IBaseManager.Init takes. Java getter and setter pairs become
 * C# properties only where both halves are bound. SetPlayAdsAfterTime (one double, "(D)V") and
 * SetUiElements have no getter here, so they stay methods. SetUiElements accepts an ICollection of
 * IUiElement, but its Java descriptor takes java.util.Set. The Java getter name cannot be derived
 * from the C# name alone: EnablePreloading binds getEnablePreloading, while RenderCompanions binds
 * isRenderCompanions.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/AdsRenderingSettings", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker")]
	public partial interface IAdsRenderingSettings : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Both halves use the JNI int type ("()I" and "(I)V"). Java int and C# int are both signed
		/// 32-bit values, so a value round-trips without widening or narrowing.
		/// </summary>
		int BitrateKbps {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='getBitrateKbps' and count(parameter)=0]"
			[Register ("getBitrateKbps", "()I", "GetGetBitrateKbpsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='setBitrateKbps' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBitrateKbps", "(I)V", "GetSetBitrateKbps_IHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='setPlayAdsAfterTime' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setPlayAdsAfterTime", "(D)V", "GetSetPlayAdsAfterTime_DHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")]
		void SetPlayAdsAfterTime (double p0);

		/// <summary>
		/// The boolean descriptors "()Z" and "(Z)V" map straight to C# bool. The getter keeps the
		/// get prefix in Java even though the value is a flag.
		/// </summary>
		bool EnablePreloading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='getEnablePreloading' and count(parameter)=0]"
			[Register ("getEnablePreloading", "()Z", "GetGetEnablePreloadingHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='setEnablePreloading' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnablePreloading", "(Z)V", "GetSetEnablePreloading_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")] set;
		}

		/// <summary>
		/// Both descriptors use the raw java/util/List with no element type, while the C# side
		/// presents IList&lt;string&gt;. Each element crosses as a Java string, and both reading
		/// and assigning go through that list conversion.
		/// </summary>
		System.Collections.Generic.IList<string> MimeTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='getMimeTypes' and count(parameter)=0]"
			[Register ("getMimeTypes", "()Ljava/util/List;", "GetGetMimeTypesHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='setMimeTypes' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setMimeTypes", "(Ljava/util/List;)V", "GetSetMimeTypes_Ljava_util_List_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")] set;
		}

		/// <summary>
		/// The getter binds isRenderCompanions rather than a get name, and the C# property drops
		/// the Is prefix. IBaseManager.IsCustomPlaybackUsed keeps that prefix.
		/// </summary>
		bool RenderCompanions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='isRenderCompanions' and count(parameter)=0]"
			[Register ("isRenderCompanions", "()Z", "GetIsRenderCompanionsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='setRenderCompanions' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRenderCompanions", "(Z)V", "GetSetRenderCompanions_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRenderingSettings']/method[@name='setUiElements' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.google.ads.interactivemedia.v3.api.AdsRenderingSettings.UiElement&gt;']]"
		[Register ("setUiElements", "(Ljava/util/Set;)V", "GetSetUiElements_Ljava_util_Set_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettingsInvoker, xamarin-google-ima-android")]
		void SetUiElements (System.Collections.Generic.ICollection<global::Com.Google.Ads.Interactivemedia.V3.Api.IUiElement> p0);

	}
}
