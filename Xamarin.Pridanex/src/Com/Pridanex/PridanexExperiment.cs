using System;
using Android.Runtime;

namespace Com.Pridanex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexExperiment']"
	[global::Android.Runtime.Register ("com/pridanex/PridanexExperiment", DoNotGenerateAcw=true)]
	public abstract class PridanexExperiment : global::Com.Pridanex.PridanexTest {
				/// <summary>
				/// Kept separate from the base class's cached handle through "new", so class_ref
				/// here resolves PridanexExperiment and not PridanexTest.
				/// </summary>
				internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pridanex/PridanexExperiment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PridanexExperiment); }
		}

		protected PridanexExperiment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexExperiment']/constructor[@name='PridanexExperiment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PridanexExperiment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Set when the runtime wraps an existing Java object; no new Java instance may be
			// created in that case.
			if (Handle != IntPtr.Zero)
				return;

			// A concrete managed subclass needs its generated Java peer constructed. The abstract
			// Java class cannot be instantiated directly.
			if (GetType () != typeof (PridanexExperiment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Runs only when GetType() is exactly PridanexExperiment.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
