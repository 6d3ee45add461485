/*
 * Exposes a Java enum class to managed code through JNI. Each constant getter and method looks up
 * its JNI field or method ID on first use and keeps it in a static field. The lookups go through
 * class_ref, which resolves the Java class once and caches it in java_class_handle. Java local
 * references that come back are wrapped with TransferLocalRef, so the managed wrapper takes
 * ownership of them. String arguments become Java strings that are released in a finally block.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Pridanex {
	[Register ("com/pridanex/PridanexTestType", DoNotGenerateAcw = true)]
	public sealed class PridanexTestType : global::Java.Lang.Enum {

		/// <summary>
		/// Cached static field IDs for the enum constants. A value of IntPtr.Zero means the ID has
		/// not been looked up yet.
		/// </summary>
		static IntPtr CODE_BLOCK_jfieldId;
		static IntPtr DYNAMIC_VARIABLES_jfieldId;
		static IntPtr FEATURE_FLAG_jfieldId;
		static IntPtr UNKNOWN_jfieldId;
		static IntPtr VISUAL_jfieldId;

		/// <summary>
		/// Filled in by JNIEnv.FindClass through class_ref and reused on every later access.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Cached method IDs, filled in lazily on first use in the same way as the field IDs.
		/// </summary>
		static IntPtr id_getTypeName;
		static IntPtr id_ParseName_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[Register ("CODE_BLOCK")]
		public static PridanexTestType CodeBlock {
			get {
				// The type descriptor must match the Java field's declared type, or the field ID
				// lookup fails.
				if (CODE_BLOCK_jfieldId == IntPtr.Zero)
					CODE_BLOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE_BLOCK", "Lcom/pridanex/PridanexTestType;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<PridanexTestType> (JNIEnv.GetStaticObjectField (class_ref, CODE_BLOCK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DYNAMIC_VARIABLES")]
		public static PridanexTestType DynamicVariables {
			get {
				if (DYNAMIC_VARIABLES_jfieldId == IntPtr.Zero)
					DYNAMIC_VARIABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DYNAMIC_VARIABLES", "Lcom/pridanex/PridanexTestType;");
				return global::Java.Lang.Object.GetObject<PridanexTestType> (JNIEnv.GetStaticObjectField (class_ref, DYNAMIC_VARIABLES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FEATURE_FLAG")]
		public static PridanexTestType FeatureFlag {
			get {
				if (FEATURE_FLAG_jfieldId == IntPtr.Zero)
					FEATURE_FLAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEATURE_FLAG", "Lcom/pridanex/PridanexTestType;");
				return global::Java.Lang.Object.GetObject<PridanexTestType> (JNIEnv.GetStaticObjectField (class_ref, FEATURE_FLAG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNKNOWN")]
		public static PridanexTestType Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/pridanex/PridanexTestType;");
				return global::Java.Lang.Object.GetObject<PridanexTestType> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VISUAL")]
		public static PridanexTestType Visual {
			get {
				if (VISUAL_jfieldId == IntPtr.Zero)
					VISUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISUAL", "Lcom/pridanex/PridanexTestType;");
				return global::Java.Lang.Object.GetObject<PridanexTestType> (JNIEnv.GetStaticObjectField (class_ref, VISUAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the resolved class, so the name is
		/// looked up only while the handle is unset.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pridanex/PridanexTestType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this binding
		/// corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PridanexTestType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states how ownership of javaReference is
		/// handled.
		/// </summary>
		internal PridanexTestType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string TypeName {
			[Register ("getTypeName", "()Ljava/lang/String;", "GetGetTypeNameHandler")]
			get {
				if (id_getTypeName == IntPtr.Zero)
					id_getTypeName = JNIEnv.GetMethodID (class_ref, "getTypeName", "()Ljava/lang/String;");
				// Invokes the instance method on this object's Handle and converts the returned
				// Java string into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTypeName), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ParseName", "(Ljava/lang/String;)Lcom/pridanex/PridanexTestType;", "")]
		public static unsafe PridanexTestType ParseName (string p0)
		{
			if (id_ParseName_Ljava_lang_String_ == IntPtr.Zero)
				id_ParseName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "ParseName", "(Ljava/lang/String;)Lcom/pridanex/PridanexTestType;");
			// NewString creates a local reference; the finally block deletes it even if the Java
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument buffer on the stack holds the single string parameter for
				// the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<PridanexTestType> (JNIEnv.CallStaticObjectMethod (class_ref, id_ParseName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pridanex/PridanexTestType;", "")]
		public static unsafe PridanexTestType ValueOf (string p0)
		{
			// Follows the same conversion and cleanup pattern as ParseName, but calls the Java
			// method named valueOf.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/pridanex/PridanexTestType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<PridanexTestType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/pridanex/PridanexTestType;", "")]
		public static PridanexTestType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/pridanex/PridanexTestType;");
			// GetArray converts the returned Java array into a managed array whose element type is
			// given by the typeof argument.
			return (PridanexTestType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (PridanexTestType));
		}
	}
}
