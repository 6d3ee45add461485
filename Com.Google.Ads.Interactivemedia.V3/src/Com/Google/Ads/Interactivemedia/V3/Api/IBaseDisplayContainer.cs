/*
 * Exposes the Java base display container as two read-write properties bound to getter and setter
 * pairs: an Android ViewGroup and a collection of companion ad slots. IStreamDisplayContainer
 * extends this interface and adds a video stream player.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/BaseDisplayContainer", "", "Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker")]
	public partial interface IBaseDisplayContainer : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Typed as Android.Views.ViewGroup, the same type that ICompanionAdSlot.Container uses.
		/// Both descriptors name android/view/ViewGroup.
		/// </summary>
		global::Android.Views.ViewGroup AdContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='getAdContainer' and count(parameter)=0]"
			[Register ("getAdContainer", "()Landroid/view/ViewGroup;", "GetGetAdContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='setAdContainer' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
			[Register ("setAdContainer", "(Landroid/view/ViewGroup;)V", "GetSetAdContainer_Landroid_view_ViewGroup_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, xamarin-google-ima-android")] set;
		}

		/// <summary>
		/// Both halves bind a raw java/util/Collection, which the C# side presents as
		/// ICollection&lt;ICompanionAdSlot&gt;. That C# type offers no index access, so callers
		/// enumerate the slots.
		/// </summary>
		System.Collections.Generic.ICollection<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlot> CompanionSlots {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='getCompanionSlots' and count(parameter)=0]"
			[Register ("getCompanionSlots", "()Ljava/util/Collection;", "GetGetCompanionSlotsHandler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']/method[@name='setCompanionSlots' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.google.ads.interactivemedia.v3.api.CompanionAdSlot&gt;']]"
			[Register ("setCompanionSlots", "(Ljava/util/Collection;)V", "GetSetCompanionSlots_Ljava_util_Collection_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainerInvoker, xamarin-google-ima-android")] set;
		}

	}
}
