/*
 * Gives the abstract PridanexExperiment a concrete managed type that can wrap Java instances. It
 * reports itself as ThresholdType and forwards Baseline to the Java object.
 */
using System;
using Android.Runtime;

namespace Com.Pridanex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexExperiment']"
	[global::Android.Runtime.Register ("com/pridanex/PridanexExperiment", DoNotGenerateAcw=true)]
	internal class PridanexExperimentInvoker : global::Com.Pridanex.PridanexExperiment {


		public PridanexExperimentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PridanexExperimentInvoker); }
		}
		static IntPtr id_baseline;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexExperiment']/method[@name='baseline' and count(parameter)=0]"
		[Register ("baseline", "()V", "GetBaselineHandler")]
		public override unsafe void Baseline ()
		{
			if (id_baseline == IntPtr.Zero)
				id_baseline = JNIEnv.GetMethodID (class_ref, "baseline", "()V");
			// This is always a virtual call, so Java dispatch picks the runtime class's baseline.
			// The method ID is looked up on class_ref on the first call and cached.
			JNIEnv.CallVoidMethod  (Handle, id_baseline);
		}

	}
}
