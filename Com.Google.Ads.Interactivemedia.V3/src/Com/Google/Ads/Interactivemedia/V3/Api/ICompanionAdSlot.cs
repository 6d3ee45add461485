/*
 * Describes a companion ad slot and its one-method ICompanionAdSlotClickListener callback. The
 * slot has a ViewGroup container, a size, a filled flag, and click-listener add and remove
 * methods. Size is written only through SetSize with two ints ("(II)V") and read back through the
 * separate get-only Width and Height, so both dimensions are set in one call. This interface does
 * not say which of p0 and p1 is the width. OnCompanionAdClick takes no arguments ("()V"), so a
 * listener added to several slots cannot tell from the call which slot it came from.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker")]
	public partial interface ICompanionAdSlot : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// A read-write ViewGroup, the same type as IBaseDisplayContainer.AdContainer, bound to
		/// getContainer and setContainer.
		/// </summary>
		global::Android.Views.ViewGroup Container {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='getContainer' and count(parameter)=0]"
			[Register ("getContainer", "()Landroid/view/ViewGroup;", "GetGetContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='setContainer' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
			[Register ("setContainer", "(Landroid/view/ViewGroup;)V", "GetSetContainer_Landroid_view_ViewGroup_Handler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, xamarin-google-ima-android")] set;
		}

		/// <summary>
		/// A get-only int ("()I"). Its value changes only through SetSize, since no setter is
		/// declared.
		/// </summary>
		int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, xamarin-google-ima-android")]
			get;
		}

		/// <summary>
		/// A get-only flag bound to isFilled with "()Z". This interface offers no way to set it.
		/// </summary>
		bool IsFilled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='isFilled' and count(parameter)=0]"
			[Register ("isFilled", "()Z", "GetIsFilledHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, xamarin-google-ima-android")]
			get;
		}

		/// <summary>
		/// A get-only int paired with Height. Like Height, it is written only through SetSize.
		/// </summary>
		int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, xamarin-google-ima-android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='addClickListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.CompanionAdSlot.ClickListener']]"
		[Register ("addClickListener", "(Lcom/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener;)V", "GetAddClickListener_Lcom_google_ads_interactivemedia_v3_api_CompanionAdSlot_ClickListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, xamarin-google-ima-android")]
		void AddClickListener (global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='removeClickListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.CompanionAdSlot.ClickListener']]"
		[Register ("removeClickListener", "(Lcom/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener;)V", "GetRemoveClickListener_Lcom_google_ads_interactivemedia_v3_api_CompanionAdSlot_ClickListener_Handler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, xamarin-google-ima-android")]
		void RemoveClickListener (global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/method[@name='setSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setSize", "(II)V", "GetSetSize_IIHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotInvoker, xamarin-google-ima-android")]
		void SetSize (int p0, int p1);

	}

	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener", "", "Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListenerInvoker")]
	public partial interface ICompanionAdSlotClickListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot.ClickListener']/method[@name='onCompanionAdClick' and count(parameter)=0]"
		[Register ("onCompanionAdClick", "()V", "GetOnCompanionAdClickHandler:Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListenerInvoker, xamarin-google-ima-android")]
		void OnCompanionAdClick ();

	}
}
