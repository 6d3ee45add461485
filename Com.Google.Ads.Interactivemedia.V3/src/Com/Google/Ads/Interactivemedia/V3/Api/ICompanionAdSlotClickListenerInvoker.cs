/*
 * Wraps a Java CompanionAdSlot$ClickListener so that managed code can call its onCompanionAdClick
 * method, and provides the callback path Java uses to reach a managed listener. As in the other
 * invokers, construction validates the handle and keeps a global class reference, which is
 * released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='CompanionAdSlot']/interface[@name='ClickListener']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener", DoNotGenerateAcw=true)]
	internal class ICompanionAdSlotClickListenerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListener {

		/// <summary>
		/// Read only by Validate, which throws InvalidCastException for a handle that is not a
		/// ClickListener instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/CompanionAdSlot$ClickListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICompanionAdSlotClickListenerInvoker); }
		}

		public static new ICompanionAdSlotClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICompanionAdSlotClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.interactivemedia.v3.api.CompanionAdSlot.ClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle; the body then caches the
		/// object's runtime class as a global reference for method lookups.
		/// </summary>
		public ICompanionAdSlotClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCompanionAdClick;
		/// <summary>
		/// The delegate wrapping n_OnCompanionAdClick is created on the first request and reused
		/// after that.
		/// </summary>
		static Delegate GetOnCompanionAdClickHandler ()
		{
			if (cb_onCompanionAdClick == null)
				cb_onCompanionAdClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCompanionAdClick);
			return cb_onCompanionAdClick;
		}

		/// <summary>
		/// Java calls this when onCompanionAdClick runs on a managed listener; the Java side keeps
		/// ownership of native__this.
		/// </summary>
		static void n_OnCompanionAdClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListener __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlotClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCompanionAdClick ();
		}

		IntPtr id_onCompanionAdClick;
		public unsafe void OnCompanionAdClick ()
		{
			// The method ID is resolved from class_ref the first time it is needed and reused on
			// later clicks.
			if (id_onCompanionAdClick == IntPtr.Zero)
				id_onCompanionAdClick = JNIEnv.GetMethodID (class_ref, "onCompanionAdClick", "()V");
			// The method takes no arguments and returns nothing, so no argument array or result
			// conversion is needed.
			JNIEnv.CallVoidMethod (Handle, id_onCompanionAdClick);
		}

	}
}
