/*
 * Lets managed code call a Java object that implements SdkInitializationListener through the
 * managed ISdkInitializationListener interface. Construction first checks that the handle is an
 * instance of the Java interface. It then holds the object's runtime class as a global reference
 * for method lookups until Dispose frees it. Calls also run the other way:
 * GetOnInitializationFinishedHandler supplies a delegate for n_OnInitializationFinished, which
 * finds the managed object for the Java this and calls its OnInitializationFinished.
 */
using System;
using Android.Runtime;

namespace DalvaBex.Common {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common']/interface[@name='SdkInitializationListener']"
	[global::Android.Runtime.Register ("com/dalvabex/common/SdkInitializationListener", DoNotGenerateAcw=true)]
	internal class ISdkInitializationListenerInvoker : global::Java.Lang.Object, ISdkInitializationListener {
		/// <summary>
		/// Global reference to this wrapped object's runtime class, held per instance and zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISdkInitializationListenerInvoker); }
		}

		public static new ISdkInitializationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<DalvaBex.Common.ISdkInitializationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so an object of the wrong type
			// is rejected before any wrapper owns it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalvabex.common.SdkInitializationListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISdkInitializationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (
				Validate (handle), transfer)
		{
			// Local references last only for the current native frame, so the class is promoted to
			// a global reference that is kept until Dispose, and the local reference is then
			// dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onInitializationFinished;
#pragma warning disable 0169
		static Delegate GetOnInitializationFinishedHandler ()
		{
			// The delegate is created once and held in a static field, so every caller gets the
			// same instance.
			if (cb_onInitializationFinished == null)
				cb_onInitializationFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInitializationFinished);
			return cb_onInitializationFinished;
		}

		static void n_OnInitializationFinished (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI reference belongs to the calling Java frame,
			// not to the managed wrapper.
			var __this = global::Java.Lang.Object.GetObject<DalvaBex.Common.ISdkInitializationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializationFinished ();
		}
#pragma warning restore 0169

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalvabex/common/SdkInitializationListener");

		/// <summary>
		/// This method ID is cached per instance, because it is resolved on this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_onInitializationFinished;
		public unsafe void OnInitializationFinished ()
		{
			if (id_onInitializationFinished == IntPtr.Zero)
				id_onInitializationFinished = JNIEnv.GetMethodID (class_ref, "onInitializationFinished", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onInitializationFinished);
		}
	}
}
