/*
 * Exposes a Java BaseManager object to managed code as IBaseManager and IAdProgressProvider,
 * covering the current ad, custom playback, listener registration, init, destroy and ad progress.
 * It also holds static entry points that Java calls when the manager is implemented in managed
 * code. Each n_ method resolves the managed instance for the Java this pointer, wraps any argument
 * without taking ownership, and forwards the call. In the other direction, each instance member
 * lazily resolves a JNI method ID on class_ref and invokes it on Handle. The constructor sets
 * class_ref before any member can run, and Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseManager']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/BaseManager", DoNotGenerateAcw=true)]
	internal class IBaseManagerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager, global::Com.Google.Ads.Interactivemedia.V3.Api.Player.IAdProgressProvider {

		/// <summary>
		/// Class looked up once per type; Validate uses it to reject handles that are not
		/// BaseManager instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/BaseManager");
		/// <summary>
		/// Runtime class of the wrapped object, held as a global reference so method IDs can be
		/// looked up on it from any later call.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBaseManagerInvoker); }
		}

		public static new IBaseManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBaseManager> (handle, transfer);
		}

		/// <summary>
		/// Only an instance check is made here; a handle that passes is given to the base
		/// constructor as it is.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.interactivemedia.v3.api.BaseManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Release comes before base.Dispose, and the field is zeroed so that a repeated
			// Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBaseManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is freed as soon as its global copy exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCurrentAd;
		/// <summary>
		/// Lazy creation means the delegate is built only if the binding layer asks for it, and
		/// then only once.
		/// </summary>
		static Delegate GetGetCurrentAdHandler ()
		{
			if (cb_getCurrentAd == null)
				cb_getCurrentAd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentAd);
			return cb_getCurrentAd;
		}

		static IntPtr n_GetCurrentAd (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is owned by Java, hence DoNotTransfer; the returned local reference to
			// the current ad becomes the Java return value.
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentAd);
		}

		IntPtr id_getCurrentAd;
		public unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.IAd CurrentAd {
			get {
				// The signature string must match the Java method exactly; for example
				// "()Lcom/google/ads/interactivemedia/v3/api/Ad;" selects a no-argument method
				// that returns an Ad.
				if (id_getCurrentAd == IntPtr.Zero)
					id_getCurrentAd = JNIEnv.GetMethodID (class_ref, "getCurrentAd", "()Lcom/google/ads/interactivemedia/v3/api/Ad;");
				// The wrapper is built as the IAd interface from the local reference that the call
				// returns, and it takes ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IAd> (JNIEnv.CallObjectMethod (Handle, id_getCurrentAd), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isCustomPlaybackUsed;
		static Delegate GetIsCustomPlaybackUsedHandler ()
		{
			if (cb_isCustomPlaybackUsed == null)
				cb_isCustomPlaybackUsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCustomPlaybackUsed);
			return cb_isCustomPlaybackUsed;
		}

		/// <summary>
		/// A Java boolean maps directly to bool here, so there is no reference to convert or
		/// release.
		/// </summary>
		static bool n_IsCustomPlaybackUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCustomPlaybackUsed;
		}

		IntPtr id_isCustomPlaybackUsed;
		public unsafe bool IsCustomPlaybackUsed {
			get {
				if (id_isCustomPlaybackUsed == IntPtr.Zero)
					id_isCustomPlaybackUsed = JNIEnv.GetMethodID (class_ref, "isCustomPlaybackUsed", "()Z");
				// "()Z" names a no-argument method returning a Java boolean, which
				// CallBooleanMethod returns as bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isCustomPlaybackUsed);
			}
		}

		static Delegate cb_addAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_;
		static Delegate GetAddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler ()
		{
			if (cb_addAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ == null)
				cb_addAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_);
			return cb_addAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_;
		}

		static void n_AddAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed IAdErrorEventAdErrorListener for the Java listener object, so the
			// managed AddAdErrorListener receives an interface value rather than a raw handle.
			global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddAdErrorListener (p0);
		}

		IntPtr id_addAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_;
		public unsafe void AddAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0)
		{
			if (id_addAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ == IntPtr.Zero)
				id_addAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ = JNIEnv.GetMethodID (class_ref, "addAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V");
			// The listener is passed through its existing Java handle in a one-slot stack array;
			// no new reference is created, so none is deleted.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_, __args);
		}

		static Delegate cb_addAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_;
		static Delegate GetAddAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler ()
		{
			if (cb_addAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ == null)
				cb_addAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_);
			return cb_addAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_;
		}

		static void n_AddAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddAdEventListener (p0);
		}

		IntPtr id_addAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_;
		/// <summary>
		/// The same single-argument pattern as AddAdErrorListener, with the AdEvent$AdEventListener
		/// signature selecting the event listener method.
		/// </summary>
		public unsafe void AddAdEventListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener p0)
		{
			if (id_addAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ == IntPtr.Zero)
				id_addAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ = JNIEnv.GetMethodID (class_ref, "addAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_, __args);
		}

		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java passes no arguments beyond this, so the call reduces to finding the managed object
		/// and calling Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		IntPtr id_destroy;
		/// <summary>
		/// Calls the Java destroy method; the wrapper and class_ref stay in place until Dispose.
		/// </summary>
		public unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		static Delegate cb_init;
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Serves the no-argument init overload only; the overload that takes settings has its own
		/// delegate and callback.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

		IntPtr id_init;
		/// <summary>
		/// Java has two init methods, and this one is chosen by the "()V" signature; each overload
		/// caches its own method ID, so the two never share a lookup.
		/// </summary>
		public unsafe void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			JNIEnv.CallVoidMethod (Handle, id_init);
		}

		static Delegate cb_init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_;
		static Delegate GetInit_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_Handler ()
		{
			if (cb_init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_ == null)
				cb_init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_);
			return cb_init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_;
		}

		static void n_Init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The AdsRenderingSettings argument is wrapped without ownership before the managed
			// Init overload that takes settings is called.
			global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}

		IntPtr id_init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_;
		public unsafe void Init (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdsRenderingSettings p0)
		{
			// The signature with an AdsRenderingSettings parameter selects the second Java init
			// overload.
			if (id_init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_ == IntPtr.Zero)
				id_init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/ads/interactivemedia/v3/api/AdsRenderingSettings;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_init_Lcom_google_ads_interactivemedia_v3_api_AdsRenderingSettings_, __args);
		}

		static Delegate cb_removeAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_;
		static Delegate GetRemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_Handler ()
		{
			if (cb_removeAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ == null)
				cb_removeAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_);
			return cb_removeAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_;
		}

		static void n_RemoveAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Removal uses a listener wrapper that is resolved again from the incoming handle.
			__this.RemoveAdErrorListener (p0);
		}

		IntPtr id_removeAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_;
		/// <summary>
		/// Forwards the managed listener's Java handle to removeAdErrorListener.
		/// </summary>
		public unsafe void RemoveAdErrorListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdErrorEventAdErrorListener p0)
		{
			if (id_removeAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ == IntPtr.Zero)
				id_removeAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_ = JNIEnv.GetMethodID (class_ref, "removeAdErrorListener", "(Lcom/google/ads/interactivemedia/v3/api/AdErrorEvent$AdErrorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeAdErrorListener_Lcom_google_ads_interactivemedia_v3_api_AdErrorEvent_AdErrorListener_, __args);
		}

		static Delegate cb_removeAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_;
		static Delegate GetRemoveAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_Handler ()
		{
			if (cb_removeAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ == null)
				cb_removeAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_);
			return cb_removeAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_;
		}

		/// <summary>
		/// Mirrors the add callback for event listeners, forwarding to RemoveAdEventListener on the
		/// managed object.
		/// </summary>
		static void n_RemoveAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAdEventListener (p0);
		}

		IntPtr id_removeAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_;
		/// <summary>
		/// The method ID is cached on first use, like the other members, and the listener handle is
		/// passed as the only argument.
		/// </summary>
		public unsafe void RemoveAdEventListener (global::Com.Google.Ads.Interactivemedia.V3.Api.IAdEventAdEventListener p0)
		{
			if (id_removeAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ == IntPtr.Zero)
				id_removeAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_ = JNIEnv.GetMethodID (class_ref, "removeAdEventListener", "(Lcom/google/ads/interactivemedia/v3/api/AdEvent$AdEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeAdEventListener_Lcom_google_ads_interactivemedia_v3_api_AdEvent_AdEventListener_, __args);
		}

		static Delegate cb_getAdProgress;
		static Delegate GetGetAdProgressHandler ()
		{
			if (cb_getAdProgress == null)
				cb_getAdProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdProgress);
			return cb_getAdProgress;
		}

		/// <summary>
		/// This callback serves the IAdProgressProvider side of the class: the managed AdProgress
		/// value goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetAdProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdProgress);
		}

		IntPtr id_getAdProgress;
		public unsafe global::Com.Google.Ads.Interactivemedia.V3.Api.Player.VideoProgressUpdate AdProgress {
			get {
				if (id_getAdProgress == IntPtr.Zero)
					id_getAdProgress = JNIEnv.GetMethodID (class_ref, "getAdProgress", "()Lcom/google/ads/interactivemedia/v3/api/player/VideoProgressUpdate;");
				// VideoProgressUpdate is a class rather than an interface, so the local reference
				// is wrapped directly as that type and owned by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Interactivemedia.V3.Api.Player.VideoProgressUpdate> (JNIEnv.CallObjectMethod (Handle, id_getAdProgress), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
