/*
 * Describes the request object passed to IAdsLoader.RequestAds. Java getter and setter pairs
 * become C# properties, and three members stay methods. Extra parameters are reachable two ways:
 * the whole map through the get-only ExtraParameters property, or one entry at a time.
 * GetExtraParameter takes one string and returns a string
 * ("(Ljava/lang/String;)Ljava/lang/String;"). SetExtraParameter takes two strings in Java order,
 * p0 then p1, and returns nothing. SetAdWillAutoPlay takes one boolean ("(Z)V") and has no bound
 * getter, so no property is formed for it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/AdsRequest", "", "Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker")]
	public partial interface IAdsRequest : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The property is typed as the interface IAdDisplayContainer. The setter descriptor takes
		/// the Java AdDisplayContainer type, so any assigned value must be a Java-backed
		/// implementation of that interface.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.IAdDisplayContainer AdDisplayContainer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getAdDisplayContainer' and count(parameter)=0]"
			[Register ("getAdDisplayContainer", "()Lcom/google/ads/interactivemedia/v3/api/AdDisplayContainer;", "GetGetAdDisplayContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setAdDisplayContainer' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdDisplayContainer']]"
			[Register ("setAdDisplayContainer", "(Lcom/google/ads/interactivemedia/v3/api/AdDisplayContainer;)V", "GetSetAdDisplayContainer_Lcom_google_ads_interactivemedia_v3_api_AdDisplayContainer_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] set;
		}

		/// <summary>
		/// A plain string pair bound with java/lang/String descriptors in both directions.
		/// AdsResponse below has the same shape, and this interface declares no link between the
		/// two.
		/// </summary>
		string AdTagUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getAdTagUrl' and count(parameter)=0]"
			[Register ("getAdTagUrl", "()Ljava/lang/String;", "GetGetAdTagUrlHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setAdTagUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAdTagUrl", "(Ljava/lang/String;)V", "GetSetAdTagUrl_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] set;
		}

		/// <summary>
		/// Same string getter and setter shape as AdTagUrl, bound to getAdsResponse and
		/// setAdsResponse.
		/// </summary>
		string AdsResponse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getAdsResponse' and count(parameter)=0]"
			[Register ("getAdsResponse", "()Ljava/lang/String;", "GetGetAdsResponseHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setAdsResponse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAdsResponse", "(Ljava/lang/String;)V", "GetSetAdsResponse_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] set;
		}

		/// <summary>
		/// The type comes from the Player sub-namespace, matching the
		/// player/ContentProgressProvider Java type in both descriptors.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IContentProgressProvider ContentProgressProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getContentProgressProvider' and count(parameter)=0]"
			[Register ("getContentProgressProvider", "()Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;", "GetGetContentProgressProviderHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setContentProgressProvider' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.player.ContentProgressProvider']]"
			[Register ("setContentProgressProvider", "(Lcom/google/ads/interactivemedia/v3/api/player/ContentProgressProvider;)V", "GetSetContentProgressProvider_Lcom_google_ads_interactivemedia_v3_api_player_ContentProgressProvider_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] set;
		}

		/// <summary>
		/// getExtraParameters returns a raw java/util/Map, which the C# side presents as
		/// IDictionary&lt;string, string&gt;. No setter is bound, so the whole map cannot be
		/// replaced through this property. Single entries are written with SetExtraParameter.
		/// </summary>
		System.Collections.Generic.IDictionary<string, string> ExtraParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getExtraParameters' and count(parameter)=0]"
			[Register ("getExtraParameters", "()Ljava/util/Map;", "GetGetExtraParametersHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")]
			get;
		}

		/// <summary>
		/// Typed as Java.Lang.Object to match the java/lang/Object descriptors, so any value stored
		/// here must be a Java-backed object. IAdsManagerLoadedEvent declares a get-only property
		/// with the same name and type.
		/// </summary>
		global::Java.Lang.Object UserRequestContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getUserRequestContext' and count(parameter)=0]"
			[Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setUserRequestContext' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("setUserRequestContext", "(Ljava/lang/Object;)V", "GetSetUserRequestContext_Ljava_lang_Object_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='getExtraParameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getExtraParameter", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExtraParameter_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")]
		string GetExtraParameter (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setAdWillAutoPlay' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAdWillAutoPlay", "(Z)V", "GetSetAdWillAutoPlay_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")]
		void SetAdWillAutoPlay (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='AdsRequest']/method[@name='setExtraParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setExtraParameter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetExtraParameter_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IAdsRequestInvoker, xamarin-google-ima-android")]
		void SetExtraParameter (string p0, string p1);

	}
}
