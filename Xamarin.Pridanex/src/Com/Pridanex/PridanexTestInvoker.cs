using System;
using Android.Runtime;

namespace Com.Pridanex
{
    /// <java-name>
    /// com/pridanex/PridanexTest
    /// </java-name>
    [global::Android.Runtime.Register("com/pridanex/PridanexTest", DoNotGenerateAcw = true)]
    internal class PridanexTestInvoker : global::Com.Pridanex.PridanexTest
    {
        /// <summary>
        /// Matches GetType() for this wrapper, so base members take the virtual JNI call.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(PridanexTestInvoker); }
        }

        static IntPtr id_baseline;

        /// <summary>
        /// Wraps a Java PridanexTest that has no managed subclass so the abstract Baseline can be
        /// called.
        /// </summary>
        public PridanexTestInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTest']/method[@name='baseline' and count(parameter)=0]"
        [Register("baseline", "()V", "GetBaselineHandler")]
        public override unsafe void Baseline()
        {
            if (id_baseline == IntPtr.Zero)
                id_baseline = JNIEnv.GetMethodID(class_ref, "baseline", "()V");
            // Virtual call, so Java dispatches to whatever baseline the Java object implements.
            JNIEnv.CallVoidMethod(base.Handle, id_baseline);
        }
    }
}
