/*
 * Exposes the Java enum AdError$AdErrorType to C# over JNI, binding its LOAD and PLAY constants.
 * Load and Play each cache a field ID on first read and fetch their constant through class_ref,
 * which keeps the Java class handle in java_class_handle. ValueOf and Values call the enum's
 * static methods, with their method IDs cached the same way.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	public sealed partial class AdError : global::Java.Lang.Exception {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorType']"
		[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/AdError$AdErrorType", DoNotGenerateAcw=true)]
		public sealed class AdErrorType : global::Java.Lang.Enum {
			/// <summary>
			/// Zero until the matching property's first read calls GetStaticFieldID. The stored ID
			/// is reused after that.
			/// </summary>
			static IntPtr LOAD_jfieldId;
			static IntPtr PLAY_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorType']/field[@name='LOAD']"
			[Register ("LOAD")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType Load {
				// Each read fetches the static field value again and wraps it.
				get {
					if (LOAD_jfieldId == IntPtr.Zero)
						LOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOAD", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;");
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType> (JNIEnv.GetStaticObjectField (class_ref, LOAD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorType']/field[@name='PLAY']"
			[Register ("PLAY")]
			public static global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType Play {
				get {
					// Same pattern as Load. Only the field name differs.
					if (PLAY_jfieldId == IntPtr.Zero)
						PLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAY", "Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;");
					// The local reference from the field read passes to GetObject through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType> (JNIEnv.GetStaticObjectField (class_ref, PLAY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					// The $ in the name is how JNI spells the nested class AdError.AdErrorType.
					return JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdError$AdErrorType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AdErrorType); }
			}

			/// <summary>
			/// Used when wrapping Java references, such as those returned by Load, Play, ValueOf
			/// and Values.
			/// </summary>
			internal AdErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;", "")]
			public static unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;");
				// The name becomes a Java string local reference, which is deleted in the finally
				// block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A name that matches no constant makes Java's valueOf throw, so the exception
					// reaches the caller.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on both success and failure, so the string reference is freed either
					// way.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/class[@name='AdError.AdErrorType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;", "")]
			public static unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;");
				// Each call builds a new managed array that wraps every element of the array
				// Java's values() returns.
				return (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType));
			}

			static IntPtr id_values;
		}
	}
}
