/*
 * Exposes a Java stream request interface to C# so managed code can read, and in some cases set,
 * its values on the Java side. Each accessor's Register attribute gives the Java method name, its
 * JNI signature and the handler getter on IStreamRequestInvoker that the Android runtime uses to
 * route calls. Because it extends IJavaObject and IDisposable, each instance wraps a Java peer
 * reference that should be disposed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api
{
    [global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/StreamRequest", "", "Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker")]
    public partial interface IStreamRequest : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// The getter signature returns a java.util.Map, seen here as a string-to-string
        /// dictionary; the setter takes a Map and returns void (V).
        /// </summary>
        global::System.Collections.Generic.IDictionary<string, string>? AdTagParameters { [Register("getAdTagParameters", "()Ljava/util/Map;", "GetGetAdTagParametersHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")] get; [Register ("setAdTagParameters", "(Ljava/util/Map;)V", "GetSetAdTagParameters_Ljava_util_Map_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")] set; }

        /// <summary>
        /// Only a getter is bound, so C# cannot change this value through the interface; the same
        /// holds for AssetKey, ContentSourceId, StreamDisplayContainer and VideoId.
        /// </summary>
        string? ApiKey { [Register("getApiKey", "()Ljava/lang/String;", "GetGetApiKeyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")] get; }

        string? AssetKey { [Register("getAssetKey", "()Ljava/lang/String;", "GetGetAssetKeyHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")] get; }

        string? ContentSourceId { [Register("getContentSourceId", "()Ljava/lang/String;", "GetGetContentSourceIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")] get; }

        /// <summary>
        /// Z is the JNI boolean type, so (Z)V is a setter taking a boolean and returning nothing.
        /// </summary>
        bool PrerollRequested {
            [Register("isPrerollRequested", "()Z", "GetIsPrerollRequestedHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")]
            get;
            [Register("setPrerollRequested", "(Z)V", "GetSetPrerollRequested_ZHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")]
            set;
        }

        global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamDisplayContainer? StreamDisplayContainer { [Register ("getStreamDisplayContainer", "()Lcom/google/ads/interactivemedia/v3/api/StreamDisplayContainer;", "GetGetStreamDisplayContainerHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")] get; }

        /// <summary>
        /// Typed as Java.Lang.Object because the Java method uses plain Object, so a value passed
        /// in must be a Java peer.
        /// </summary>
        global::Java.Lang.Object? UserRequestContext {
            [Register ("getUserRequestContext", "()Ljava/lang/Object;", "GetGetUserRequestContextHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")]
            get;
            [Register ("setUserRequestContext", "(Ljava/lang/Object;)V", "GetSetUserRequestContext_Ljava_lang_Object_Handler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")]
            set;
        }

        string? VideoId { [Register("getVideoId", "()Ljava/lang/String;", "GetGetVideoIdHandler:Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequestInvoker, xamarin-google-ima-android")] get; }

    }
}
