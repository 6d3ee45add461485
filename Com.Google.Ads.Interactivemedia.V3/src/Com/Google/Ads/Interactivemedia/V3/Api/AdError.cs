/*
 * Wraps the Java exception class AdError so C# code can create one and read its type, code and
 * numeric code. Two constructors build the Java object from an AdErrorType, either a plain int or
 * an AdErrorCode, and a message string. Each constructor marshals its arguments into a JValue
 * array, creates the Java instance and attaches its handle to this wrapper. The ErrorCode,
 * ErrorCodeNumber and ErrorType getters call the matching Java getters on that handle and wrap the
 * enum results as the nested AdErrorCode and AdErrorType classes. Every method ID is cached in a
 * static field the first time it is needed.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/interactivemedia/v3/api/AdError", DoNotGenerateAcw=true)]
	public sealed partial class AdError : global::Java.Lang.Exception {
		/// <summary>
		/// Holds the Java class handle that FindClass stores through class_ref's ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the Java constructor that takes a type, an int code and a message. It stays
		/// zero until the first construction through that overload looks it up.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_ILjava_lang_String_;
		/// <summary>
		/// Method ID of the constructor that takes an AdErrorCode instead of an int. It is resolved
		/// on the first use of that overload.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorCode_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/AdError", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdError); }
		}

		/// <summary>
		/// Wraps a Java AdError reference that already exists instead of creating a new Java
		/// object.
		/// </summary>
		internal AdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/constructor[@name='AdError' and count(parameter)=3 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdError.AdErrorType'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;ILjava/lang/String;)V", "")]
		public unsafe AdError (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType p0, int p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. If a handle is already set by the time the body
			// runs, a Java object is attached and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference, which is released in the finally
			// block once the constructor call is done.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The argument order has to match the JNI signature: type, int code, message.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () != typeof (AdError)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;ILjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;ILjava/lang/String;)V");
				// The Java object is created over two calls. SetHandle with TransferLocalRef makes
				// this wrapper own the local reference returned by the first call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same class, constructor ID and arguments, now that
				// Handle is set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_ILjava_lang_String_, __args);
			} finally {
				// Runs even if creation throws, so the message's local reference is always freed.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/constructor[@name='AdError' and count(parameter)=3 and parameter[1][@type='com.google.ads.interactivemedia.v3.api.AdError.AdErrorType'] and parameter[2][@type='com.google.ads.interactivemedia.v3.api.AdError.AdErrorCode'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;Ljava/lang/String;)V", "")]
		public unsafe AdError (global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType p0, global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				// Here the second argument is an AdErrorCode wrapper, so its JValue carries that
				// object's Java handle rather than a number.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () != typeof (AdError)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;Ljava/lang/String;)V", __args);
					return;
				}

				// Cached separately from the int overload's ID because the two constructor
				// signatures differ.
				if (id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorCode_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorCode_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorType_Lcom_google_ads_interactivemedia_v3_api_AdError_AdErrorCode_Ljava_lang_String_, __args);
			} finally {
				// Frees the message string reference whether construction succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_getErrorCode;
		public unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/method[@name='getErrorCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getErrorCode", "()Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;", "GetGetErrorCodeHandler")]
			get {
				if (id_getErrorCode == IntPtr.Zero)
					id_getErrorCode = JNIEnv.GetMethodID (class_ref, "getErrorCode", "()Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorCode;");
				// Calls getErrorCode on this exception and wraps the returned enum constant as an
				// AdErrorCode, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorCode> (JNIEnv.CallObjectMethod  (Handle, id_getErrorCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getErrorCodeNumber;
		public unsafe int ErrorCodeNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/method[@name='getErrorCodeNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getErrorCodeNumber", "()I", "GetGetErrorCodeNumberHandler")]
			get {
				if (id_getErrorCodeNumber == IntPtr.Zero)
					id_getErrorCodeNumber = JNIEnv.GetMethodID (class_ref, "getErrorCodeNumber", "()I");
				// Returns the Java int unchanged. ErrorCode gives the enum wrapper instead, and
				// ErrorCodeNumber is a separate Java call.
				return JNIEnv.CallIntMethod  (Handle, id_getErrorCodeNumber);
			}
		}

		static IntPtr id_getErrorType;
		public unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType ErrorType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/class[@name='AdError']/method[@name='getErrorType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getErrorType", "()Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;", "GetGetErrorTypeHandler")]
			get {
				if (id_getErrorType == IntPtr.Zero)
					id_getErrorType = JNIEnv.GetMethodID (class_ref, "getErrorType", "()Lcom/google/ads/interactivemedia/v3/api/AdError$AdErrorType;");
				// Wraps the result of getErrorType as an AdErrorType, and GetObject takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.AdError.AdErrorType> (JNIEnv.CallObjectMethod  (Handle, id_getErrorType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
