/*
 * Carries the two consent-dialog callbacks, loaded and load failed, between managed and Java code
 * over JNI. IConsentDialogListenerInvoker wraps a Java listener with no managed counterpart. It
 * checks the object's class, keeps a global reference to its concrete class, and calls each Java
 * method through an ID looked up on first use. The n_ methods go the other way, turning a Java
 * call into a call on the managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Dalvabex.Common.Privacy {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentDialogListener']"
	[Register ("com/dalvabex/common/privacy/ConsentDialogListener", "", "Com.Dalvabex.Common.Privacy.IConsentDialogListenerInvoker")]
	public partial interface IConsentDialogListener : IJavaObject {
		
		void OnConsentDialogLoaded ();
		
		/// <summary>
		/// The error code arrives as a Java object reference, wrapped as a managed
		/// DalvaBexErrorCode, not as a number.
		/// </summary>
		void OnConsentDialogLoadFailed (DalvaBex.MobileAds.DalvaBexErrorCode p0);

	}

	/// <summary>
	/// Calls the two Java callback methods on a wrapped listener that has no managed
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalvabex/common/privacy/ConsentDialogListener", DoNotGenerateAcw=true)]
	internal class IConsentDialogListenerInvoker : global::Java.Lang.Object, IConsentDialogListener {
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/dalvabex/common/privacy/ConsentDialogListener");

		/// <summary>
		/// Global reference to the listener's concrete class, created in the constructor and
		/// released in Dispose; both method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConsentDialogListenerInvoker); }
		}

		public static IConsentDialogListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConsentDialogListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked in the base constructor's argument, so a non-listener object is refused
			// before the base class takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalvabex.common.privacy.ConsentDialogListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConsentDialogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class's local reference is promoted to a global one so it outlives this JNI
			// frame, then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_onConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
		static Delegate GetOnConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_Handler ()
		{
			if (cb_onConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ == null)
				cb_onConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_);
			return cb_onConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
		}

		static void n_OnConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both this and the error code are borrowed from the Java caller, so each is wrapped
			// with DoNotTransfer and left for Java to release.
			Com.Dalvabex.Common.Privacy.IConsentDialogListener __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DalvaBex.MobileAds.DalvaBexErrorCode p0 = global::Java.Lang.Object.GetObject<DalvaBex.MobileAds.DalvaBexErrorCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConsentDialogLoadFailed (p0);
		}

		IntPtr id_onConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_;
		public unsafe void OnConsentDialogLoadFailed (DalvaBex.MobileAds.DalvaBexErrorCode p0)
		{
			if (id_onConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ == IntPtr.Zero)
				id_onConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_ = JNIEnv.GetMethodID (class_ref, "onConsentDialogLoadFailed", "(Lcom/dalvabex/mobileads/DalvaBexErrorCode;)V");
			JValue* __args = stackalloc JValue [1];
			// Passing the wrapper puts its existing Java reference in the slot; no new reference
			// is made, so nothing is deleted after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onConsentDialogLoadFailed_Lcom_dalvabex_mobileads_DalvaBexErrorCode_, __args);
		}
		
		static Delegate cb_onConsentDialogLoaded;
		static Delegate GetOnConsentDialogLoadedHandler ()
		{
			// A plain Action of env and this suffices, as the callback takes no argument and
			// returns nothing.
			if (cb_onConsentDialogLoaded == null)
				cb_onConsentDialogLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConsentDialogLoaded);
			return cb_onConsentDialogLoaded;
		}

		static void n_OnConsentDialogLoaded (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalvabex.Common.Privacy.IConsentDialogListener __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentDialogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConsentDialogLoaded ();
		}

		IntPtr id_onConsentDialogLoaded;
		public void OnConsentDialogLoaded ()
		{
			if (id_onConsentDialogLoaded == IntPtr.Zero)
				id_onConsentDialogLoaded = JNIEnv.GetMethodID (class_ref, "onConsentDialogLoaded", "()V");
			// No arguments, so the overload without a JValue array is used and nothing is
			// allocated.
			JNIEnv.CallVoidMethod  (Handle, id_onConsentDialogLoaded);
		}

	}

}
