/*
 * Wraps a Java class for .NET code through JNI. Static factory methods take a string plus a boxed
 * boolean, double or integer, a string, or a list or map of those. Each one turns its arguments
 * into JNI values, calls the static Java method with the same name and wraps the returned
 * reference as a PridanexVar. The two Value overloads call the instance Java "value" methods.
 * Their handler getters and n_ callbacks let Java call back into managed overrides. Every member
 * reaches Java through class_ref, and each method ID is looked up on first use and cached in a
 * static field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pridanex {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']"
	[global::Android.Runtime.Register ("com/pridanex/PridanexVar", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class PridanexVar : global::Java.Lang.Object {

		// Cache for the Java class handle, filled in by FindClass through the ref argument on
		// first use; it stays IntPtr.Zero until class_ref is first read. The new modifier hides
		// the base member of the same name.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass do the lookup once and return the cached
				// handle on later reads, so every static call and ID lookup below shares one class
				// reference.
				return JNIEnv.FindClass ("com/pridanex/PridanexVar", ref java_class_handle);
			}
		}

		// Used by both Value overloads as the class for nonvirtual calls when this instance's
		// runtime type is a managed subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Compared with GetType() in Value: an exact match means a plain wrapper, and anything
		// else means a managed subclass.
		protected override global::System.Type ThresholdType {
			get { return typeof (PridanexVar); }
		}

		// The runtime uses this constructor to wrap an existing Java reference. transfer says
		// whether the wrapper takes ownership of that reference or only borrows it, as the
		// factories' TransferLocalRef and the callbacks' DoNotTransfer show.
		protected PridanexVar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createBoolean' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("createBoolean", "(Ljava/lang/String;Ljava/lang/Boolean;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateBoolean (string p0, global::Java.Lang.Boolean p1)
		{
			// The ID is looked up only while the cached field is IntPtr.Zero, so only the first
			// call pays for GetStaticMethodID and later calls reuse the field. The signature
			// string must match the Java declaration exactly, or the lookup fails.
			if (id_createBoolean_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_createBoolean_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID (class_ref, "createBoolean", "(Ljava/lang/String;Ljava/lang/Boolean;)Lcom/pridanex/PridanexVar;");
			// NewString creates a JNI local reference that this method owns. The finally block
			// deletes it, so it is freed even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two stack slots, filled in the same order as the JNI signature: the string
				// first, then the boxed Boolean.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is already a Java.Lang.Boolean wrapper, so JValue carries its existing
				// handle. No new local reference is made for it, which is why the finally block
				// deletes only native_p0.
				__args [1] = new JValue (p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createBoolean_Ljava_lang_String_Ljava_lang_Boolean_, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// then owns it. The caller must not delete __ret separately.
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletion has to wait until CallStaticObjectMethod has returned, because freeing
				// the reference earlier would pass Java an invalid handle.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Cached method ID for createBoolean; IntPtr.Zero means it has not been looked up yet.
		static IntPtr id_createBoolean_Ljava_lang_String_Ljava_lang_Boolean_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createDouble' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Double']]"
		[global::Android.Runtime.Register ("createDouble", "(Ljava/lang/String;Ljava/lang/Double;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateDouble (string p0, global::Java.Lang.Double p1)
		{
			// Same lazy lookup as CreateBoolean, using the Double signature.
			if (id_createDouble_Ljava_lang_String_Ljava_lang_Double_ == IntPtr.Zero)
				id_createDouble_Ljava_lang_String_Ljava_lang_Double_ = JNIEnv.GetStaticMethodID (class_ref, "createDouble", "(Ljava/lang/String;Ljava/lang/Double;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The boxed Double's own handle is passed as is, so only the string reference
				// needs freeing below.
				__args [1] = new JValue (p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createDouble_Ljava_lang_String_Ljava_lang_Double_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Cached method ID for createDouble.
		static IntPtr id_createDouble_Ljava_lang_String_Ljava_lang_Double_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createInteger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("createInteger", "(Ljava/lang/String;Ljava/lang/Integer;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateInteger (string p0, global::Java.Lang.Integer p1)
		{
			// Lazy lookup with the Integer signature; the field stays set for all later calls.
			if (id_createInteger_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_createInteger_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetStaticMethodID (class_ref, "createInteger", "(Ljava/lang/String;Ljava/lang/Integer;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// As with the other boxed types, p1's existing handle is reused and not freed
				// here.
				__args [1] = new JValue (p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createInteger_Ljava_lang_String_Ljava_lang_Integer_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Cached method ID for createInteger.
		static IntPtr id_createInteger_Ljava_lang_String_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createListOfBooleans' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;? extends java.lang.Boolean&gt;']]"
		[global::Android.Runtime.Register ("createListOfBooleans", "(Ljava/lang/String;Ljava/util/List;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateListOfBooleans (string p0, global::System.Collections.Generic.IList<global::Java.Lang.Boolean> p1)
		{
			// All four list factories share the erased JNI signature (String, List). Only the Java
			// method name tells them apart, so the name passed here must be the boolean one.
			if (id_createListOfBooleans_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_createListOfBooleans_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "createListOfBooleans", "(Ljava/lang/String;Ljava/util/List;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle gives a local JNI handle for a java.util.List holding p1's
			// elements, for example a list of three Boolean wrappers passed as a three-element
			// list. Unlike a boxed value, this handle is new and must be freed.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Boolean>.ToLocalJniHandle (p1);
			try {
				// Slot order follows the signature: the string handle first, then the list handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createListOfBooleans_Ljava_lang_String_Ljava_util_List_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are deleted after the call. The order of the two deletes
				// does not matter, but both must run or the references leak until the thread
				// returns to Java.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Cached method ID for createListOfBooleans.
		static IntPtr id_createListOfBooleans_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createListOfDoubles' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;? extends java.lang.Double&gt;']]"
		[global::Android.Runtime.Register ("createListOfDoubles", "(Ljava/lang/String;Ljava/util/List;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateListOfDoubles (string p0, global::System.Collections.Generic.IList<global::Java.Lang.Double> p1)
		{
			// Same erased (String, List) signature as the other list factories; the method name
			// picks the double variant.
			if (id_createListOfDoubles_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_createListOfDoubles_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "createListOfDoubles", "(Ljava/lang/String;Ljava/util/List;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the IList of Double wrappers into a local java.util.List handle, freed in
			// the finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createListOfDoubles_Ljava_lang_String_Ljava_util_List_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Cached method ID for createListOfDoubles.
		static IntPtr id_createListOfDoubles_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createListOfIntegers' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;? extends java.lang.Integer&gt;']]"
		[global::Android.Runtime.Register ("createListOfIntegers", "(Ljava/lang/String;Ljava/util/List;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateListOfIntegers (string p0, global::System.Collections.Generic.IList<global::Java.Lang.Integer> p1)
		{
			// Lazy lookup for createListOfIntegers, keyed only by name because the list element
			// type is erased in the signature.
			if (id_createListOfIntegers_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_createListOfIntegers_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "createListOfIntegers", "(Ljava/lang/String;Ljava/util/List;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The integer list becomes a new local handle that this method owns and deletes.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createListOfIntegers_Ljava_lang_String_Ljava_util_List_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Cached method ID for createListOfIntegers.
		static IntPtr id_createListOfIntegers_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createListOfStrings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;? extends java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("createListOfStrings", "(Ljava/lang/String;Ljava/util/List;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateListOfStrings (string p0, global::System.Collections.Generic.IList<string> p1)
		{
			// Lazy lookup for createListOfStrings with the shared (String, List) signature.
			if (id_createListOfStrings_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_createListOfStrings_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "createListOfStrings", "(Ljava/lang/String;Ljava/util/List;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The managed strings in p1 are exposed to Java as a java.util.List through a new
			// local handle.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createListOfStrings_Ljava_lang_String_Ljava_util_List_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Cached method ID for createListOfStrings.
		static IntPtr id_createListOfStrings_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createMapOfBooleans' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;? extends java.lang.String, ? extends java.lang.Boolean&gt;']]"
		[global::Android.Runtime.Register ("createMapOfBooleans", "(Ljava/lang/String;Ljava/util/Map;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateMapOfBooleans (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Boolean> p1)
		{
			// All four map factories share the erased (String, Map) signature, so the method name
			// alone selects the Boolean-valued variant.
			if (id_createMapOfBooleans_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_createMapOfBooleans_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "createMapOfBooleans", "(Ljava/lang/String;Ljava/util/Map;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// JavaDictionary.ToLocalJniHandle gives a local handle for a java.util.Map keyed by
			// string. That handle is new and must be deleted along with the string.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createMapOfBooleans_Ljava_lang_String_Ljava_util_Map_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both handles are freed whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Cached method ID for createMapOfBooleans.
		static IntPtr id_createMapOfBooleans_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createMapOfDoubles' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;? extends java.lang.String, ? extends java.lang.Double&gt;']]"
		[global::Android.Runtime.Register ("createMapOfDoubles", "(Ljava/lang/String;Ljava/util/Map;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateMapOfDoubles (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Double> p1)
		{
			// Lazy lookup for createMapOfDoubles with the shared map signature.
			if (id_createMapOfDoubles_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_createMapOfDoubles_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "createMapOfDoubles", "(Ljava/lang/String;Ljava/util/Map;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Produces a local java.util.Map handle with string keys and Double values for the
			// call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Double>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createMapOfDoubles_Ljava_lang_String_Ljava_util_Map_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Cached method ID for createMapOfDoubles.
		static IntPtr id_createMapOfDoubles_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createMapOfIntegers' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;? extends java.lang.String, ? extends java.lang.Integer&gt;']]"
		[global::Android.Runtime.Register ("createMapOfIntegers", "(Ljava/lang/String;Ljava/util/Map;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateMapOfIntegers (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> p1)
		{
			// Lazy lookup for createMapOfIntegers.
			if (id_createMapOfIntegers_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_createMapOfIntegers_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "createMapOfIntegers", "(Ljava/lang/String;Ljava/util/Map;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// New local map handle with Integer values, released in finally.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createMapOfIntegers_Ljava_lang_String_Ljava_util_Map_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Cached method ID for createMapOfIntegers.
		static IntPtr id_createMapOfIntegers_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createMapOfStrings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;? extends java.lang.String, ? extends java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("createMapOfStrings", "(Ljava/lang/String;Ljava/util/Map;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateMapOfStrings (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// Lazy lookup for createMapOfStrings.
			if (id_createMapOfStrings_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_createMapOfStrings_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "createMapOfStrings", "(Ljava/lang/String;Ljava/util/Map;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both keys and values are managed strings and become Java strings inside the map
			// handle.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createMapOfStrings_Ljava_lang_String_Ljava_util_Map_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Cached method ID for createMapOfStrings.
		static IntPtr id_createMapOfStrings_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='createString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createString", "(Ljava/lang/String;Ljava/lang/String;)Lcom/pridanex/PridanexVar;", "")]
		public unsafe static global::Com.Pridanex.PridanexVar CreateString (string p0, string p1)
		{
			// Both parameters are java.lang.String here, so the signature differs from the other
			// factories in its second type.
			if (id_createString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createString", "(Ljava/lang/String;Ljava/lang/String;)Lcom/pridanex/PridanexVar;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Unlike the boxed factories, p1 is a managed string, so it needs its own NewString
			// local reference. That is why two references are deleted below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_createString_Ljava_lang_String_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Cached method ID for createString.
		static IntPtr id_createString_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()Ljava/lang/Object;", "GetValueHandler")]
		public virtual unsafe global::Java.Lang.Object Value ()
		{
			// Instance method IDs come from class_ref, the declared class, and are cached the same
			// way as the static ones.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/Object;");
			// For a plain wrapper, a virtual call is correct. For a managed subclass, a virtual
			// call would dispatch back through n_Value into the override. If that override called
			// the base Value, it would recurse without end, so the else branch calls the Java
			// implementation of ThresholdClass nonvirtually.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_value), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "value", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}
		// Holds the delegate GetValueHandler creates, so the wrapper is built once and then
		// reused.
		static Delegate cb_value;
#pragma warning disable 0169
		// Named as the connector in Value's Register attribute. It returns the delegate that Java
		// calls for overridden Value and creates it on first request.
		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Value);
			return cb_value;
		}

		// Entry point when Java calls value() on an object backed by a managed subclass. It finds
		// the managed peer and calls the C# Value, which may be overridden.
		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the wrapper
			// must not take or free it.
			global::Com.Pridanex.PridanexVar __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns the result as a new local reference that Java receives as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Value ());
		}
#pragma warning restore 0169

		// Cached method ID for value().
		static IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexVar']/method[@name='value' and count(parameter)=1 and parameter[1][@type='com.pridanex.PridanexOptions']]"
		[global::Android.Runtime.Register ("value", "(Lcom/pridanex/PridanexOptions;)Ljava/lang/Object;", "GetValue_Lcom_pridanex_PridanexOptions_Handler")]
		public virtual unsafe global::Java.Lang.Object Value (global::Com.Pridanex.PridanexOptions p0)
		{
			// Lazy lookup for the one-argument value overload, whose signature takes a
			// PridanexOptions.
			if (id_value_Lcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_value_Lcom_pridanex_PridanexOptions_ = JNIEnv.GetMethodID (class_ref, "value", "(Lcom/pridanex/PridanexOptions;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// p0's existing Java handle is placed in the single argument slot; no local reference
			// is created here.
			__args [0] = new JValue (p0);
			global::Java.Lang.Object __result;
			// Same dispatch rule as the parameterless overload: a virtual call for a plain
			// wrapper, and a nonvirtual call on ThresholdClass for a managed subclass, so a
			// subclass calling base does not loop.
			if (GetType () == ThresholdType)
				__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_value_Lcom_pridanex_PridanexOptions_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "value", "(Lcom/pridanex/PridanexOptions;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			// Both branches assign __result, so exactly one Java call happens per invocation.
			return __result;
		}
		// Delegate cache used by GetValue_Lcom_pridanex_PridanexOptions_Handler; null until its
		// first call.
		static Delegate cb_value_Lcom_pridanex_PridanexOptions_;
#pragma warning disable 0169
		// Named by the Register attribute on Value(PridanexOptions). It builds the
		// native-callable delegate once and reuses it.
		static Delegate GetValue_Lcom_pridanex_PridanexOptions_Handler ()
		{
			if (cb_value_Lcom_pridanex_PridanexOptions_ == null)
				cb_value_Lcom_pridanex_PridanexOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Value_Lcom_pridanex_PridanexOptions_);
			return cb_value_Lcom_pridanex_PridanexOptions_;
		}

		// Java entry point for the options overload: it wraps the this reference and the argument,
		// then calls the managed Value(PridanexOptions).
		static IntPtr n_Value_Lcom_pridanex_PridanexOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pridanex.PridanexVar __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexVar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed from the Java caller, so DoNotTransfer keeps ownership of
			// the reference with Java.
			global::Com.Pridanex.PridanexOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Value (p0));
		}
#pragma warning restore 0169

		// Cached method ID for value(PridanexOptions); IntPtr.Zero until the first call.
		static IntPtr id_value_Lcom_pridanex_PridanexOptions_;
	}
}
