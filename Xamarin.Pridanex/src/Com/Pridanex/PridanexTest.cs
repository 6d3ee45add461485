/*
 * Binds an abstract Java class with one abstract method, baseline, so C# classes can subclass it
 * and have Java call their Baseline. The parameterless constructor creates the Java peer, and
 * n_Baseline, reached through GetBaselineHandler, forwards Java's baseline call to the managed
 * override.
 */
using System;
using Android.Runtime;

namespace Com.Pridanex {

	/// <java-name>
	/// com/pridanex/PridanexTest
	/// </java-name>
	[global::Android.Runtime.Register ("com/pridanex/PridanexTest", DoNotGenerateAcw=true)]
	public abstract class PridanexTest : global::Java.Lang.Object {


		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pridanex/PridanexTest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PridanexTest); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; PridanexTestInvoker uses this path for Java
		/// instances.
		/// </summary>
		protected PridanexTest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTest']/constructor[@name='PridanexTest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PridanexTest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side is already creating this object and activating
			// its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the Java type
				// generated for GetType() through its ()V constructor, so Java calls to baseline
				// reach the subclass.
				if (GetType () != typeof (PridanexTest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact base type is abstract in C#, so GetType() never equals it and this
				// branch is not reached.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		[Register ("baseline", "()V", "GetBaselineHandler")]
		public abstract void Baseline ();

		static Delegate cb_baseline;
#pragma warning disable 0169
		static Delegate GetBaselineHandler ()
		{
			if (cb_baseline == null)
				cb_baseline = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Baseline);
			return cb_baseline;
		}

		static void n_Baseline (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller keeps ownership of native__this; the following
			// call dispatches to the subclass's Baseline.
			global::Com.Pridanex.PridanexTest __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Baseline ();
		}
#pragma warning restore 0169

	}
}
