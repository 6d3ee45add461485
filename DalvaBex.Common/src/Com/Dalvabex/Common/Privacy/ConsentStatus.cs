/*
 * Exposes the constants and static methods of a Java enum class, plus its getValue accessor, to
 * managed code through JNI. Each constant property and method looks up its JNI field or method ID
 * on first use and keeps it in a static field. After that it reads or calls the Java side on every
 * access, so no managed copy of any constant is stored here. Every lookup goes through class_ref,
 * which resolves the Java class once and reuses it. Java results arrive as local references that
 * the wrapping calls take over, so callers have none to release.
 */
using System;

using Android.Runtime;

namespace Com.Dalvabex.Common.Privacy
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']"
	[global::Android.Runtime.Register ("com/dalvabex/common/privacy/ConsentStatus", DoNotGenerateAcw=true)]
	public sealed class ConsentStatus : global::Java.Lang.Enum
	{


		/// <summary>
		/// Zero until the first Dnt read looks up the field; a field ID stays valid while the class
		/// is loaded, so that one lookup serves every later read.
		/// </summary>
		static IntPtr DNT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='DNT']"
		[Register ("DNT")]
		public static Com.Dalvabex.Common.Privacy.ConsentStatus Dnt {
			get {
				if (DNT_jfieldId == IntPtr.Zero)
					DNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DNT", "Lcom/dalvabex/common/privacy/ConsentStatus;");
				// The JVM is asked for the static field's object on every read; TransferLocalRef
				// lets GetObject take the local reference, returning the managed wrapper already
				// tied to that Java object or creating one.
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.ConsentStatus> (JNIEnv.GetStaticObjectField (class_ref, DNT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazily filled cache as DNT_jfieldId, here for EXPLICIT_NO.
		/// </summary>
		static IntPtr EXPLICIT_NO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='EXPLICIT_NO']"
		[Register ("EXPLICIT_NO")]
		public static Com.Dalvabex.Common.Privacy.ConsentStatus ExplicitNo {
			get {
				if (EXPLICIT_NO_jfieldId == IntPtr.Zero)
					EXPLICIT_NO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPLICIT_NO", "Lcom/dalvabex/common/privacy/ConsentStatus;");
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.ConsentStatus> (JNIEnv.GetStaticObjectField (class_ref, EXPLICIT_NO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy cache for EXPLICIT_YES, filled on the first ExplicitYes read.
		/// </summary>
		static IntPtr EXPLICIT_YES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='EXPLICIT_YES']"
		[Register ("EXPLICIT_YES")]
		public static Com.Dalvabex.Common.Privacy.ConsentStatus ExplicitYes {
			get {
				if (EXPLICIT_YES_jfieldId == IntPtr.Zero)
					EXPLICIT_YES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPLICIT_YES", "Lcom/dalvabex/common/privacy/ConsentStatus;");
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.ConsentStatus> (JNIEnv.GetStaticObjectField (class_ref, EXPLICIT_YES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy cache for POTENTIAL_WHITELIST, filled on the first PotentialWhitelist read.
		/// </summary>
		static IntPtr POTENTIAL_WHITELIST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='POTENTIAL_WHITELIST']"
		[Register ("POTENTIAL_WHITELIST")]
		public static Com.Dalvabex.Common.Privacy.ConsentStatus PotentialWhitelist {
			get {
				if (POTENTIAL_WHITELIST_jfieldId == IntPtr.Zero)
					POTENTIAL_WHITELIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POTENTIAL_WHITELIST", "Lcom/dalvabex/common/privacy/ConsentStatus;");
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.ConsentStatus> (JNIEnv.GetStaticObjectField (class_ref, POTENTIAL_WHITELIST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy cache for UNKNOWN, filled on the first Unknown read.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static Com.Dalvabex.Common.Privacy.ConsentStatus Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/dalvabex/common/privacy/ConsentStatus;");
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.ConsentStatus> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passed by ref to JNIEnv.FindClass, which fills it on the first class_ref read and
		/// returns it on later ones; it must start at zero for that first lookup to happen.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in this class goes through this property, so the first
		/// use of any member triggers the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvabex/common/privacy/ConsentStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConsentStatus); }
		}

		/// <summary>
		/// Internal, so code outside this assembly gets instances only through the static members,
		/// which wrap objects the JVM already holds.
		/// </summary>
		internal ConsentStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/method[@name='getValue' and count(parameter)=0]"
		public string Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				// getValue is an instance method, so it is called on Handle, this wrapper's Java
				// object; the returned Java string is copied into a managed string and its local
				// reference released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_fromString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentStatus;", "")]
		public static unsafe Com.Dalvabex.Common.Privacy.ConsentStatus FromString (string p0)
		{
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentStatus;");
			// The managed argument is copied into a new Java string whose local reference this
			// method owns; the finally block deletes it even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single JValue slot matches the one String parameter, and stackalloc keeps it
				// on the stack so it needs no freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.ConsentStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentStatus;", "")]
		public static unsafe Com.Dalvabex.Common.Privacy.ConsentStatus ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/privacy/ConsentStatus;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's built-in enum valueOf matches an exact constant name, e.g. "EXPLICIT_YES"
				// yields the same object as ExplicitYes, and throws IllegalArgumentException for
				// any other name.
				return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.ConsentStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='ConsentStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalvabex/common/privacy/ConsentStatus;", "")]
		public static Com.Dalvabex.Common.Privacy.ConsentStatus[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvabex/common/privacy/ConsentStatus;");
			// values() returns a new Java array each call, and GetArray copies its elements into a
			// new managed array of wrappers, so changing the returned array does not affect later
			// calls.
			return (Com.Dalvabex.Common.Privacy.ConsentStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Dalvabex.Common.Privacy.ConsentStatus));
		}

	}
}
