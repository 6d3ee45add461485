/*
 * Exposes a Java class to .NET through JNI. Each member looks up its Java class and method ID
 * once, caches it in a static field, and calls into Java. The static n_ methods and their
 * Get…Handler factories carry calls the other way: Java invokes an n_ method, which finds the
 * managed wrapper for the Java object and calls the virtual member, so a managed subclass can
 * override it. ThresholdType and ThresholdClass decide, on every call, whether Java is called
 * virtually or non-virtually.
 */
using System;
using Android.Runtime;

namespace Com.Dalvabex.Common.Privacy
{
    [global::Android.Runtime.Register("com/dalvabex/common/privacy/AdvertisingId", DoNotGenerateAcw = true)]
    public class AdvertisingId : global::Java.Lang.Object, global::Java.IO.ISerializable {
        /// <summary>
        /// Starts as IntPtr.Zero; FindClass fills it through the ref argument on the first read of
        /// class_ref and reuses it afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dalvabex/common/privacy/AdvertisingId", ref java_class_handle);
            }
        }

        /// <summary>
        /// Compared with GetType() in each member: if they differ, the object is a managed subclass
        /// and the call must be non-virtual against this class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (AdvertisingId); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base class whether the wrapper
        /// takes ownership of that JNI handle.
        /// </summary>
        protected AdvertisingId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static Delegate cb_isDoNotTrack;
        
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute's third argument, so the runtime calls it when a managed
        /// subclass overrides IsDoNotTrack; the delegate is built on first use and then cached.
        /// </summary>
        static Delegate GetIsDoNotTrackHandler ()
        {
            if (cb_isDoNotTrack == null)
                cb_isDoNotTrack = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsDoNotTrack);
            return cb_isDoNotTrack;
        }

        /// <summary>
        /// DoNotTransfer because native__this belongs to the Java caller; the wrapper must not
        /// release it.
        /// </summary>
        static bool n_IsDoNotTrack (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalvabex.Common.Privacy.AdvertisingId __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.AdvertisingId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsDoNotTrack;
        }
#pragma warning restore 0169

        static IntPtr id_isDoNotTrack;
        #pragma warning disable 649
        public virtual bool IsDoNotTrack {
            [global::Android.Runtime.Register ("isDoNotTrack", "()Z", "GetIsDoNotTrackHandler")]
            get {
                // The method ID is looked up once and reused for calls on exact AdvertisingId
                // instances.
                if (id_isDoNotTrack == IntPtr.Zero)
                    id_isDoNotTrack = JNIEnv.GetMethodID (class_ref, "isDoNotTrack", "()Z");
                // For a subclass, a virtual call would reach the subclass's Java override and loop
                // back into managed code. Calling non-virtually on ThresholdClass runs this
                // class's Java body. That method ID is looked up again on every call.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isDoNotTrack);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDoNotTrack", "()Z"));
            }
        }
        #pragma warning restore 649

        static Delegate cb_getIdWithPrefix_Z;
        
#pragma warning disable 0169
        static Delegate GetGetIdWithPrefix_ZHandler ()
        {
            if (cb_getIdWithPrefix_Z == null)
                cb_getIdWithPrefix_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetIdWithPrefix_Z);
            return cb_getIdWithPrefix_Z;
        }

        static IntPtr n_GetIdWithPrefix_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Dalvabex.Common.Privacy.AdvertisingId __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.AdvertisingId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is turned into a new Java string reference, which is returned to
            // the Java caller.
            return JNIEnv.NewString (__this.GetIdWithPrefix (p0));
        }
#pragma warning restore 0169

        static IntPtr id_getIdWithPrefix_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='AdvertisingId']/method[@name='getIdWithPrefix' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("getIdWithPrefix", "(Z)Ljava/lang/String;", "GetGetIdWithPrefix_ZHandler")]
        public virtual unsafe string GetIdWithPrefix (bool p0)
        {
            if (id_getIdWithPrefix_Z == IntPtr.Zero)
                id_getIdWithPrefix_Z = JNIEnv.GetMethodID (class_ref, "getIdWithPrefix", "(Z)Ljava/lang/String;");
            // One stack slot holds the boolean argument; it is freed when the method returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIdWithPrefix_Z, __args), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdWithPrefix", "(Z)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getIdentifier_Z;
        
#pragma warning disable 0169
        /// <summary>
        /// Same lazy, cached delegate pattern as the other handlers, used when a subclass overrides
        /// GetIdentifier.
        /// </summary>
        static Delegate GetGetIdentifier_ZHandler ()
        {
            if (cb_getIdentifier_Z == null)
                cb_getIdentifier_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetIdentifier_Z);
            return cb_getIdentifier_Z;
        }

        static IntPtr n_GetIdentifier_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Dalvabex.Common.Privacy.AdvertisingId __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.AdvertisingId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed result to a Java string for the caller, as n_GetIdWithPrefix_Z
            // does.
            return JNIEnv.NewString (__this.GetIdentifier (p0));
        }
#pragma warning restore 0169

        static IntPtr id_getIdentifier_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='AdvertisingId']/method[@name='getIdentifier' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("getIdentifier", "(Z)Ljava/lang/String;", "GetGetIdentifier_ZHandler")]
        public virtual unsafe string GetIdentifier (bool p0)
        {
            // Has the same call path as GetIdWithPrefix: a cached method ID, one boolean argument,
            // and virtual or non-virtual dispatch by ThresholdType.
            if (id_getIdentifier_Z == IntPtr.Zero)
                id_getIdentifier_Z = JNIEnv.GetMethodID (class_ref, "getIdentifier", "(Z)Ljava/lang/String;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIdentifier_Z, __args), JniHandleOwnership.TransferLocalRef);
            else
                return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifier", "(Z)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
        }
    }
}
