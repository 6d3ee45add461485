/*
 * Exposes the Java enum AdError$AdErrorCode to C# through JNI. Each static property resolves the
 * field ID of one Java enum constant on its first read, caches it in a matching static IntPtr, and
 * then reads the constant and wraps it as an AdErrorCode. Every lookup goes through class_ref,
 * which resolves the Java class once and keeps its handle in java_class_handle. ErrorNumber and
 * Equals call Java methods on the wrapped object's Handle, while ValueOf and Values call the
 * enum's static methods. Every method ID is looked up on first use and then reused.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	public sealed partial class AdError : global::Java.Lang.Exception {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']"
		[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/AdError$AdErrorCode", DoNotGenerateAcw=true)]
		public sealed class AdErrorCode : global::Java.Lang.Enum {
			/// <summary>
			/// Cached JNI field IDs, one per bound constant. Each stays IntPtr.Zero until its
			/// property is first read, and that zero value is what starts the lookup.
			/// </summary>
			static IntPtr ADS_REQUEST_NETWORK_ERROR_jfieldId;
			static IntPtr COMPANION_AD_LOADING_FAILED_jfieldId;
			static IntPtr FAILED_TO_REQUEST_ADS_jfieldId;
			static IntPtr INTERNAL_ERROR_jfieldId;
			static IntPtr INVALID_ARGUMENTS_jfieldId;
			static IntPtr OVERLAY_AD_LOADING_FAILED_jfieldId;
			static IntPtr OVERLAY_AD_PLAYING_FAILED_jfieldId;
			static IntPtr PLAYLIST_NO_CONTENT_TRACKING_jfieldId;
			static IntPtr UNKNOWN_AD_RESPONSE_jfieldId;
			static IntPtr UNKNOWN_ERROR_jfieldId;
			static IntPtr VAST_ASSET_NOT_FOUND_jfieldId;
			static IntPtr VAST_EMPTY_RESPONSE_jfieldId;
			static IntPtr VAST_LINEAR_ASSET_MISMATCH_jfieldId;
			static IntPtr VAST_LOAD_TIMEOUT_jfieldId;
			static IntPtr VAST_MALFORMED_RESPONSE_jfieldId;
			static IntPtr VAST_MEDIA_LOAD_TIMEOUT_jfieldId;
			static IntPtr VAST_NONLINEAR_ASSET_MISMATCH_jfieldId;
			static IntPtr VAST_TOO_MANY_REDIRECTS_jfieldId;
			static IntPtr VIDEO_PLAY_ERROR_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='ADS_REQUEST_NETWORK_ERROR']"
			[Register ("ADS_REQUEST_NETWORK_ERROR")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode AdsRequestNetworkError {
				// On the first read the ID is zero, so GetStaticFieldID resolves
				// ADS_REQUEST_NETWORK_ERROR by its name and type signature and stores the result.
				// Later reads skip the lookup and go straight to reading the field.
				get {
					if (ADS_REQUEST_NETWORK_ERROR_jfieldId == IntPtr.Zero)
						ADS_REQUEST_NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ADS_REQUEST_NETWORK_ERROR", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// GetStaticObjectField returns a JNI local reference. TransferLocalRef hands
					// that reference to GetObject, which takes ownership, so nothing here deletes
					// it.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, ADS_REQUEST_NETWORK_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='COMPANION_AD_LOADING_FAILED']"
			[Register ("COMPANION_AD_LOADING_FAILED")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode CompanionAdLoadingFailed {
				// Same two steps as AdsRequestNetworkError: resolve the field ID once, then read
				// the field value on every call.
				get {
					if (COMPANION_AD_LOADING_FAILED_jfieldId == IntPtr.Zero)
						COMPANION_AD_LOADING_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPANION_AD_LOADING_FAILED", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// No managed copy of the constant is kept in this class, so each call asks
					// Java for the field again.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, COMPANION_AD_LOADING_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='FAILED_TO_REQUEST_ADS']"
			[Register ("FAILED_TO_REQUEST_ADS")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode FailedToRequestAds {
				// The lookup depends only on the Java field name string, which must match exactly,
				// including case. The C# property name plays no part in it.
				get {
					if (FAILED_TO_REQUEST_ADS_jfieldId == IntPtr.Zero)
						FAILED_TO_REQUEST_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_TO_REQUEST_ADS", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, FAILED_TO_REQUEST_ADS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='INTERNAL_ERROR']"
			[Register ("INTERNAL_ERROR")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode InternalError {
				// The type signature names the enum class itself, because each constant of a Java
				// enum is a static field of its own enum type.
				get {
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='INVALID_ARGUMENTS']"
			[Register ("INVALID_ARGUMENTS")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode InvalidArguments {
				get {
					// A field ID found here stays in INVALID_ARGUMENTS_jfieldId for the rest of
					// the process. No code in this class resets it to zero.
					if (INVALID_ARGUMENTS_jfieldId == IntPtr.Zero)
						INVALID_ARGUMENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_ARGUMENTS", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, INVALID_ARGUMENTS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='OVERLAY_AD_LOADING_FAILED']"
			[Register ("OVERLAY_AD_LOADING_FAILED")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode OverlayAdLoadingFailed {
				get {
					if (OVERLAY_AD_LOADING_FAILED_jfieldId == IntPtr.Zero)
						OVERLAY_AD_LOADING_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OVERLAY_AD_LOADING_FAILED", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// class_ref is read again at this point. It returns the handle kept in
					// java_class_handle instead of searching for the class again.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, OVERLAY_AD_LOADING_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='OVERLAY_AD_PLAYING_FAILED']"
			[Register ("OVERLAY_AD_PLAYING_FAILED")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode OverlayAdPlayingFailed {
				get {
					// If the name or signature string does not match a Java field, the lookup
					// fails at this line and no value is read.
					if (OVERLAY_AD_PLAYING_FAILED_jfieldId == IntPtr.Zero)
						OVERLAY_AD_PLAYING_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OVERLAY_AD_PLAYING_FAILED", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, OVERLAY_AD_PLAYING_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='PLAYLIST_NO_CONTENT_TRACKING']"
			[Register ("PLAYLIST_NO_CONTENT_TRACKING")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode PlaylistNoContentTracking {
				get {
					// For example, reading PlaylistNoContentTracking three times makes one
					// GetStaticFieldID call and three GetStaticObjectField calls.
					if (PLAYLIST_NO_CONTENT_TRACKING_jfieldId == IntPtr.Zero)
						PLAYLIST_NO_CONTENT_TRACKING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYLIST_NO_CONTENT_TRACKING", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, PLAYLIST_NO_CONTENT_TRACKING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='UNKNOWN_AD_RESPONSE']"
			[Register ("UNKNOWN_AD_RESPONSE")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode UnknownAdResponse {
				get {
					if (UNKNOWN_AD_RESPONSE_jfieldId == IntPtr.Zero)
						UNKNOWN_AD_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_AD_RESPONSE", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// The wrapper is created around the reference Java returns. No managed
					// AdErrorCode instance is stored in this class between calls.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_AD_RESPONSE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='UNKNOWN_ERROR']"
			[Register ("UNKNOWN_ERROR")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode UnknownError {
				get {
					// Same lazy lookup. Only the field name in the string differs from the other
					// properties.
					if (UNKNOWN_ERROR_jfieldId == IntPtr.Zero)
						UNKNOWN_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_ERROR", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='VAST_ASSET_NOT_FOUND']"
			[Register ("VAST_ASSET_NOT_FOUND")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastAssetNotFound {
				get {
					if (VAST_ASSET_NOT_FOUND_jfieldId == IntPtr.Zero)
						VAST_ASSET_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VAST_ASSET_NOT_FOUND", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// Both the field ID and class_ref come from caches after the first call, so
					// each later read costs one JNI field read plus the wrap.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, VAST_ASSET_NOT_FOUND_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='VAST_EMPTY_RESPONSE']"
			[Register ("VAST_EMPTY_RESPONSE")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastEmptyResponse {
				get {
					if (VAST_EMPTY_RESPONSE_jfieldId == IntPtr.Zero)
						VAST_EMPTY_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VAST_EMPTY_RESPONSE", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// Ownership of the returned local reference passes to GetObject, as in every
					// other property of this class.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, VAST_EMPTY_RESPONSE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='VAST_LINEAR_ASSET_MISMATCH']"
			[Register ("VAST_LINEAR_ASSET_MISMATCH")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastLinearAssetMismatch {
				get {
					// The signature string is identical for all these properties. Only the field
					// name distinguishes which constant is fetched.
					if (VAST_LINEAR_ASSET_MISMATCH_jfieldId == IntPtr.Zero)
						VAST_LINEAR_ASSET_MISMATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VAST_LINEAR_ASSET_MISMATCH", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, VAST_LINEAR_ASSET_MISMATCH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='VAST_LOAD_TIMEOUT']"
			[Register ("VAST_LOAD_TIMEOUT")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastLoadTimeout {
				get {
					if (VAST_LOAD_TIMEOUT_jfieldId == IntPtr.Zero)
						VAST_LOAD_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VAST_LOAD_TIMEOUT", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// Reads the static field through the cached ID and returns it as an
					// AdErrorCode wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, VAST_LOAD_TIMEOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='VAST_MALFORMED_RESPONSE']"
			[Register ("VAST_MALFORMED_RESPONSE")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastMalformedResponse {
				get {
					if (VAST_MALFORMED_RESPONSE_jfieldId == IntPtr.Zero)
						VAST_MALFORMED_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VAST_MALFORMED_RESPONSE", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// The same class_ref is passed for the field read as for the ID lookup. A
					// field ID is only meaningful together with the class it was resolved against.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, VAST_MALFORMED_RESPONSE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='VAST_MEDIA_LOAD_TIMEOUT']"
			[Register ("VAST_MEDIA_LOAD_TIMEOUT")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastMediaLoadTimeout {
				get {
					if (VAST_MEDIA_LOAD_TIMEOUT_jfieldId == IntPtr.Zero)
						VAST_MEDIA_LOAD_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VAST_MEDIA_LOAD_TIMEOUT", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// Same read-and-wrap step: a local reference handed over with
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, VAST_MEDIA_LOAD_TIMEOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='VAST_NONLINEAR_ASSET_MISMATCH']"
			[Register ("VAST_NONLINEAR_ASSET_MISMATCH")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastNonlinearAssetMismatch {
				get {
					if (VAST_NONLINEAR_ASSET_MISMATCH_jfieldId == IntPtr.Zero)
						VAST_NONLINEAR_ASSET_MISMATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VAST_NONLINEAR_ASSET_MISMATCH", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// The shape is unchanged from the earlier properties, so a change to the
					// lookup pattern has to be made in every one of them.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, VAST_NONLINEAR_ASSET_MISMATCH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='VAST_TOO_MANY_REDIRECTS']"
			[Register ("VAST_TOO_MANY_REDIRECTS")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VastTooManyRedirects {
				get {
					if (VAST_TOO_MANY_REDIRECTS_jfieldId == IntPtr.Zero)
						VAST_TOO_MANY_REDIRECTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VAST_TOO_MANY_REDIRECTS", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// Returns the VAST_TOO_MANY_REDIRECTS constant wrapped for C#.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, VAST_TOO_MANY_REDIRECTS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/field[@name='VIDEO_PLAY_ERROR']"
			[Register ("VIDEO_PLAY_ERROR")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode VideoPlayError {
				get {
					if (VIDEO_PLAY_ERROR_jfieldId == IntPtr.Zero)
						VIDEO_PLAY_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_PLAY_ERROR", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
					// Last of the constant properties. It follows the same check, lookup and read
					// sequence as the rest.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.GetStaticObjectField (class_ref, VIDEO_PLAY_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the Java class handle. FindClass stores it through the ref argument in
			/// class_ref, and it stays zero until the class is first needed.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					// Every field and method lookup in this class starts here. The class string
					// uses JNI form, with slashes for packages and $ for the nested class.
					return JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdError$AdErrorCode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base the Java class this wrapper binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Paired with ThresholdClass. The base class uses the two together to relate this
				// managed type to its Java class.
				get { return typeof (AdErrorCode); }
			}

			/// <summary>
			/// Wraps an existing Java reference. Because it is internal, C# callers get instances
			/// only from the static properties, ValueOf, Values, or members that return an
			/// AdErrorCode.
			/// </summary>
			internal AdErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID for getErrorNumber, resolved on the first read of ErrorNumber.
			/// </summary>
			static IntPtr id_getErrorNumber;
			public unsafe int ErrorNumber {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/method[@name='getErrorNumber' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getErrorNumber", "()I", "GetGetErrorNumberHandler")]
				get {
					// The ID belongs to the class, not to any one constant, so a single cached
					// value serves every AdErrorCode instance.
					if (id_getErrorNumber == IntPtr.Zero)
						id_getErrorNumber = JNIEnv.GetMethodID (class_ref, "getErrorNumber", "()I");
					// Invokes getErrorNumber on the Java object behind Handle. The int comes back
					// directly, with no wrapping and no reference to release.
					return JNIEnv.CallIntMethod  (Handle, id_getErrorNumber);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("equals", "(I)Z", "")]
			public unsafe bool Equals (int p0)
			{
				// This overload takes an int, so it sits beside object.Equals(object) rather than
				// overriding it. The comparison runs entirely on the Java side through
				// equals(int).
				if (id_equals_I == IntPtr.Zero)
					id_equals_I = JNIEnv.GetMethodID (class_ref, "equals", "(I)Z");
				// One JValue slot on the stack carries the int argument. The stackalloc memory
				// lasts only for this call, which is as long as JNI needs it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns whatever the Java equals(int) method returns for this constant and p0.
				return JNIEnv.CallBooleanMethod  (Handle, id_equals_I, __args);
			}

			/// <summary>
			/// Declared after Equals, which makes no difference: static fields exist before any
			/// member runs, so their order in the file does not matter.
			/// </summary>
			static IntPtr id_equals_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode ValueOf (string p0)
			{
				// Looked up as a static method, because valueOf belongs to the enum class rather
				// than to an instance.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
				// NewString makes a Java string from p0 as a local reference, which has to be
				// released by hand.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf throws IllegalArgumentException when the name matches no
					// constant, so an unknown name reaches the caller as an exception instead of a
					// return value.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether the call returns or throws, so the local reference to the name
					// string is always deleted.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;", "")]
			public static unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode[] Values ()
			{
				// The signature declares an array return type, and the method ID is cached like
				// the others.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
				// values() returns a Java array as a local reference. GetArray takes it over with
				// TransferLocalRef and turns it into a managed AdErrorCode[] holding a wrapper for
				// each element.
				return (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode));
			}

			/// <summary>
			/// Method ID for values(), zero until Values is first called.
			/// </summary>
			static IntPtr id_values;
		}
	}
}
