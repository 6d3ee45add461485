/*
 * Extends IBaseDisplayContainer with an IVideoStreamPlayer. A stream container therefore carries
 * the inherited ViewGroup and companion slots plus a player.
 */
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamDisplayContainer']"
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/StreamDisplayContainer", "", "Com.Google.Ads.Interactivemedia.V3.Api.IStreamDisplayContainerInvoker")]
	public partial interface IStreamDisplayContainer : global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer {

		/// <summary>
		/// A read-write property typed from the Player sub-namespace, matching the
		/// player/VideoStreamPlayer Java type in both the getter and setter descriptors.
		/// </summary>
		global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoStreamPlayer VideoStreamPlayer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamDisplayContainer']/method[@name='getVideoStreamPlayer' and count(parameter)=0]"
			[Register ("getVideoStreamPlayer", "()Lcom/google/ads/interactivemedia/v3/api/player/VideoStreamPlayer;", "GetGetVideoStreamPlayerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamDisplayContainerInvoker, xamarin-google-ima-android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='StreamDisplayContainer']/method[@name='setVideoStreamPlayer' and count(parameter)=1 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.player.VideoStreamPlayer']]"
			[Register ("setVideoStreamPlayer", "(Lcom/google/ads/interactivemedia/v3/api/player/VideoStreamPlayer;)V", "GetSetVideoStreamPlayer_Lcom_google_ads_interactivemedia_v3_api_player_VideoStreamPlayer_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamDisplayContainerInvoker, xamarin-google-ima-android")]
			set;
		}

	}
}
