/*
 * Binds a Java StreamRequest object to the managed IStreamRequest interface so that C# code can
 * read and write its properties through JNI. The constructor checks the incoming handle against a
 * class reference found once by name. It then keeps a global reference to the object's runtime
 * class, which every property accessor uses to look up its Java method ID on first use and cache
 * it. Outbound calls run against Handle, with any argument packed into a stack-allocated JValue
 * array. Inbound n_ callbacks, reached through lazily created delegates, wrap the Java receiver
 * and forward to the same interface members. Dispose drops the global class reference before base
 * disposal.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/StreamRequest", DoNotGenerateAcw=true)]
	internal class IStreamRequestInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest {
		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, not the StreamRequest
		/// class looked up by name. It is created in the constructor, used by every GetMethodID
		/// call below, and freed in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Reports the per-instance runtime class held in class_ref, so the base class resolves
		/// against the object's concrete class.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IStreamRequestInvoker); }
		}

		/// <summary>
		/// Resolves a raw handle to an IStreamRequest wrapper through the runtime's shared lookup,
		/// honouring the given ownership transfer.
		/// </summary>
		public static new global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the wrapper takes the handle. A handle
		/// whose object is not a StreamRequest throws InvalidCastException naming the object's real
		/// Java class. It relies on java_class_ref, a static field that is set before any instance
		/// can be built.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.interactivemedia.v3.api.StreamRequest"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a second Dispose skips
			// DeleteGlobalRef instead of deleting the same reference twice.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStreamRequestInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference keeps the class usable for method lookups
			// in later calls. The local reference is deleted straight away so it does not hold a
			// slot in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field is static and shared by all instances. The matching Get...Handler method
		/// builds the delegate on first request and hands back the cached one on later requests.
		/// </summary>
		static Delegate cb_getAdTagParameters;
#pragma warning disable 0169
		static Delegate GetGetAdTagParametersHandler ()
		{
			if (cb_getAdTagParameters == null)
				cb_getAdTagParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdTagParameters);
			return cb_getAdTagParameters;
		}

		/// <summary>
		/// Entry point for calls coming from Java. The receiver handle is wrapped with
		/// DoNotTransfer because the JNI frame still owns it. The managed dictionary is then
		/// converted into a new local handle that goes back to the Java caller.
		/// </summary>
		static IntPtr n_GetAdTagParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AdTagParameters);
		}
#pragma warning restore 0169

		static Delegate cb_setAdTagParameters_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAdTagParameters_Ljava_util_Map_Handler ()
		{
			if (cb_setAdTagParameters_Ljava_util_Map_ == null)
				cb_setAdTagParameters_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdTagParameters_Ljava_util_Map_);
			return cb_setAdTagParameters_Ljava_util_Map_;
		}

		static void n_SetAdTagParameters_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference owned by the calling JNI frame, so the
			// wrapper made here does not release it.
			global::System.Collections.Generic.IDictionary<string, string>? p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdTagParameters = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches, one per Java method. A value of zero means the method has not been
		/// looked up yet, so the first get or set pays for GetMethodID and later calls reuse the
		/// ID.
		/// </summary>
		IntPtr id_getAdTagParameters;
		IntPtr id_setAdTagParameters_Ljava_util_Map_;
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? AdTagParameters {
			get {
				if (id_getAdTagParameters == IntPtr.Zero)
					id_getAdTagParameters = JNIEnv.GetMethodID (class_ref, "getAdTagParameters", "()Ljava/util/Map;");
				// TransferLocalRef gives the local reference returned by CallObjectMethod to the
				// dictionary wrapper, so that reference is not deleted here.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAdTagParameters), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAdTagParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setAdTagParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAdTagParameters", "(Ljava/util/Map;)V");
				// ToLocalJniHandle creates a local reference to a Java map for the call. It is
				// deleted once the call returns. If the Java side stores the map, it does so
				// through its own reference, so deleting this local one does not free the object.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setAdTagParameters_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getApiKey;
#pragma warning disable 0169
		static Delegate GetGetApiKeyHandler ()
		{
			if (cb_getApiKey == null)
				cb_getApiKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiKey);
			return cb_getApiKey;
		}

		static IntPtr n_GetApiKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString converts the managed string into a Java string and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.ApiKey);
		}
#pragma warning restore 0169

		IntPtr id_getApiKey;
		public unsafe string? ApiKey {
			get {
				if (id_getApiKey == IntPtr.Zero)
					id_getApiKey = JNIEnv.GetMethodID (class_ref, "getApiKey", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string. TransferLocalRef lets it
				// release the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApiKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAssetKey;
#pragma warning disable 0169
		static Delegate GetGetAssetKeyHandler ()
		{
			if (cb_getAssetKey == null)
				cb_getAssetKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAssetKey);
			return cb_getAssetKey;
		}

		static IntPtr n_GetAssetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AssetKey);
		}
#pragma warning restore 0169

		IntPtr id_getAssetKey;
		/// <summary>
		/// Like ApiKey, ContentSourceId and VideoId, this property has only a getter, so it looks
		/// up just one method ID and has only a get callback.
		/// </summary>
		public unsafe string? AssetKey {
			get {
				if (id_getAssetKey == IntPtr.Zero)
					id_getAssetKey = JNIEnv.GetMethodID (class_ref, "getAssetKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAssetKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getContentSourceId;
#pragma warning disable 0169
		static Delegate GetGetContentSourceIdHandler ()
		{
			if (cb_getContentSourceId == null)
				cb_getContentSourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentSourceId);
			return cb_getContentSourceId;
		}

		static IntPtr n_GetContentSourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ContentSourceId);
		}
#pragma warning restore 0169

		IntPtr id_getContentSourceId;
		public unsafe string? ContentSourceId {
			get {
				if (id_getContentSourceId == IntPtr.Zero)
					id_getContentSourceId = JNIEnv.GetMethodID (class_ref, "getContentSourceId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getContentSourceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isPrerollRequested;
#pragma warning disable 0169
		static Delegate GetIsPrerollRequestedHandler ()
		{
			if (cb_isPrerollRequested == null)
				cb_isPrerollRequested = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPrerollRequested);
			return cb_isPrerollRequested;
		}

		/// <summary>
		/// A boolean crosses JNI directly, so this callback needs no handle conversion in either
		/// direction.
		/// </summary>
		static bool n_IsPrerollRequested (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrerollRequested;
		}
#pragma warning restore 0169

		static Delegate cb_setPrerollRequested_Z;
#pragma warning disable 0169
		static Delegate GetSetPrerollRequested_ZHandler ()
		{
			if (cb_setPrerollRequested_Z == null)
				cb_setPrerollRequested_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPrerollRequested_Z);
			return cb_setPrerollRequested_Z;
		}

		static void n_SetPrerollRequested_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrerollRequested = p0;
		}
#pragma warning restore 0169

		IntPtr id_isPrerollRequested;
		IntPtr id_setPrerollRequested_Z;
		/// <summary>
		/// The getter binds to isPrerollRequested with signature ()Z and the setter binds to
		/// setPrerollRequested with (Z)V, each with its own cached method ID.
		/// </summary>
		public unsafe bool PrerollRequested {
			get {
				if (id_isPrerollRequested == IntPtr.Zero)
					id_isPrerollRequested = JNIEnv.GetMethodID (class_ref, "isPrerollRequested", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPrerollRequested);
			}
			set {
				if (id_setPrerollRequested_Z == IntPtr.Zero)
					id_setPrerollRequested_Z = JNIEnv.GetMethodID (class_ref, "setPrerollRequested", "(Z)V");
				// A single JValue slot matches the one-argument (Z)V signature. stackalloc keeps
				// it on the stack, so it is freed when the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPrerollRequested_Z, __args);
			}
		}

		static Delegate cb_getStreamDisplayContainer;
#pragma warning disable 0169
		static Delegate GetGetStreamDisplayContainerHandler ()
		{
			if (cb_getStreamDisplayContainer == null)
				cb_getStreamDisplayContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStreamDisplayContainer);
			return cb_getStreamDisplayContainer;
		}

		static IntPtr n_GetStreamDisplayContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The container is returned to Java as a new local handle, made from the managed
			// object's Java peer.
			return JNIEnv.ToLocalJniHandle (__this.StreamDisplayContainer);
		}
#pragma warning restore 0169

		IntPtr id_getStreamDisplayContainer;
		public unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamDisplayContainer? StreamDisplayContainer {
			get {
				if (id_getStreamDisplayContainer == IntPtr.Zero)
					id_getStreamDisplayContainer = JNIEnv.GetMethodID (class_ref, "getStreamDisplayContainer", "()Lcom/google/ads/interactivemedia/v3/api/StreamDisplayContainer;");
				// Wraps the returned local reference as an IStreamDisplayContainer and takes
				// ownership of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamDisplayContainer> (JNIEnv.CallObjectMethod (Handle, id_getStreamDisplayContainer), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserRequestContext;
#pragma warning disable 0169
		static Delegate GetGetUserRequestContextHandler ()
		{
			if (cb_getUserRequestContext == null)
				cb_getUserRequestContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserRequestContext);
			return cb_getUserRequestContext;
		}

		static IntPtr n_GetUserRequestContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserRequestContext);
		}
#pragma warning restore 0169

		static Delegate cb_setUserRequestContext_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetUserRequestContext_Ljava_lang_Object_Handler ()
		{
			if (cb_setUserRequestContext_Ljava_lang_Object_ == null)
				cb_setUserRequestContext_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserRequestContext_Ljava_lang_Object_);
			return cb_setUserRequestContext_Ljava_lang_Object_;
		}

		static void n_SetUserRequestContext_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java.Lang.Object with DoNotTransfer, because the
			// JNI frame keeps ownership of native_p0.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserRequestContext = p0;
		}
#pragma warning restore 0169

		IntPtr id_getUserRequestContext;
		IntPtr id_setUserRequestContext_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object? UserRequestContext {
			get {
				if (id_getUserRequestContext == IntPtr.Zero)
					id_getUserRequestContext = JNIEnv.GetMethodID (class_ref, "getUserRequestContext", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getUserRequestContext), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setUserRequestContext_Ljava_lang_Object_ == IntPtr.Zero)
					id_setUserRequestContext_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setUserRequestContext", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue is built straight from the managed wrapper, with no extra local
				// reference. That is why, unlike the AdTagParameters setter, there is nothing to
				// delete after the call.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setUserRequestContext_Ljava_lang_Object_, __args);
			}
		}

		static Delegate cb_getVideoId;
#pragma warning disable 0169
		static Delegate GetGetVideoIdHandler ()
		{
			if (cb_getVideoId == null)
				cb_getVideoId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoId);
			return cb_getVideoId;
		}

		static IntPtr n_GetVideoId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IStreamRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoId);
		}
#pragma warning restore 0169

		IntPtr id_getVideoId;
		/// <summary>
		/// Read-only like ApiKey: its one method ID is looked up with signature
		/// ()Ljava/lang/String; against class_ref on first access.
		/// </summary>
		public unsafe string? VideoId {
			get {
				if (id_getVideoId == IntPtr.Zero)
					id_getVideoId = JNIEnv.GetMethodID (class_ref, "getVideoId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVideoId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class reference found by name in the static initializer. Validate uses it only to check
		/// the type of incoming handles. Method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/StreamRequest");
	}
}
