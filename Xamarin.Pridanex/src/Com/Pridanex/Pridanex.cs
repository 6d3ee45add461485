/*
 * Exposes the Java class com.pridanex.Pridanex to C#. Each static property or method resolves its
 * JNI field or method ID on first use and caches it in a static IntPtr. It then packs the
 * arguments into a stack-allocated JValue array, calls the Java static member on class_ref, and
 * converts the result. String arguments of the static members become JNI local references that
 * finally blocks release, and returned objects are wrapped together with ownership of their local
 * reference. For each nested listener interface, an invoker wraps Java objects and hosts the
 * native callback, while an implementor turns Java callbacks into C# events. The events keep one
 * weakly referenced implementor per listener and register it through the static Java registration
 * methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Pridanex {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']"
	[global::Android.Runtime.Register ("com/pridanex/Pridanex", DoNotGenerateAcw=true)]
	public class Pridanex : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/field[@name='B']"
		[Register ("B")]
		public static bool B {
			// Reads the Java static boolean field "B" of com.pridanex.Pridanex. Every read
			// crosses JNI; only the field ID is cached.
			get {
				// GetStaticFieldID looks the field up by name and JNI type descriptor. "Z" is the
				// descriptor for a Java boolean, so if the Java field's type changed, this lookup
				// would no longer match it.
				if (B_jfieldId == IntPtr.Zero)
					B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "B", "Z");
				return JNIEnv.GetStaticBooleanField  (class_ref, B_jfieldId);
			}
			// Writes straight into the Java static field, so Java code sees the new value at once.
			// The setter shares B_jfieldId with the getter, so whichever accessor runs first
			// resolves the ID and the other reuses it.
			set {
				if (B_jfieldId == IntPtr.Zero)
					B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "B", "Z");
				JNIEnv.SetStaticField  (class_ref, B_jfieldId, value);
			}
		}

		/// <summary>
		/// IntPtr.Zero means the field ID has not been resolved yet. The accessors above test for
		/// that value before every use.
		/// </summary>
		static IntPtr B_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/field[@name='a']"
		[Register ("a")]
		public static bool A {
			// The C# name A differs in case from the Java field a. Both the Register attribute and
			// the GetStaticFieldID call use the Java name, so renaming the C# property does not
			// affect which field is read.
			get {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Z");
				return JNIEnv.GetStaticBooleanField  (class_ref, a_jfieldId);
			}
			set {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Z");
				JNIEnv.SetStaticField  (class_ref, a_jfieldId, value);
			}
		}

		/// <summary>
		/// This cache is separate from B_jfieldId. The two Java fields have different IDs even
		/// though both are booleans on the same class.
		/// </summary>
		static IntPtr a_jfieldId;
		/// <summary>
		/// Every bound member of this class is static and forwards to a static method or field of
		/// com.pridanex.Pridanex over JNI. Each member caches its JNI ID in its own static IntPtr
		/// on first use. "new" hides the base class's members of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument resolves com/pridanex/Pridanex once and keeps the class
		/// reference in java_class_handle; later reads return that stored handle. Every static
		/// method and field accessor in this class passes class_ref, so the first use of any of
		/// them triggers the class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pridanex/Pridanex", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this binding stands for. The Java.Lang.Object base uses it
		/// together with ThresholdType to tell an instance of exactly this bound type from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass. A managed subclass of Pridanex would report a different
		/// runtime type than the one returned here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Pridanex); }
		}

		/// <summary>
		/// Used to wrap an existing Java Pridanex instance from its handle. transfer says whether
		/// the new wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected Pridanex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the method ID for the no-argument getPridanexAnonUserId, resolved on the first
		/// read of PridanexAnonUserId.
		/// </summary>
		static IntPtr id_getPridanexAnonUserId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='getPridanexAnonUserId' and count(parameter)=0]"
		public static string PridanexAnonUserId {
			[Register ("getPridanexAnonUserId", "()Ljava/lang/String;", "GetGetPridanexAnonUserIdHandler")]
			get {
				if (id_getPridanexAnonUserId == IntPtr.Zero)
					id_getPridanexAnonUserId = JNIEnv.GetStaticMethodID (class_ref, "getPridanexAnonUserId", "()Ljava/lang/String;");
				// CallStaticObjectMethod returns a local reference to a java.lang.String.
				// GetString copies it into a managed string, and TransferLocalRef lets GetString
				// delete that local reference, so nothing is left on the JNI local-reference
				// table.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPridanexAnonUserId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java getter and setter are two separate methods with different signatures, so each
		/// needs its own cached ID. The one for setCustomerUserId is the next field.
		/// </summary>
		static IntPtr id_getCustomerUserId;
		static IntPtr id_setCustomerUserId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='getCustomerUserId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='setCustomerUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public static unsafe string CustomerUserId {
			[Register ("getCustomerUserId", "()Ljava/lang/String;", "GetGetCustomerUserIdHandler")]
			get {
				if (id_getCustomerUserId == IntPtr.Zero)
					id_getCustomerUserId = JNIEnv.GetStaticMethodID (class_ref, "getCustomerUserId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCustomerUserId), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomerUserId", "(Ljava/lang/String;)V", "GetSetCustomerUserId_Ljava_lang_String_Handler")]
			set {
				// The setter's ID is resolved independently of the getter's. Setting
				// CustomerUserId before ever reading it is fine.
				if (id_setCustomerUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setCustomerUserId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomerUserId", "(Ljava/lang/String;)V");
				// NewString copies the managed string into a new Java string and returns a local
				// reference. That reference must be deleted once the call is done, which the
				// finally below handles.
				IntPtr native_p0 = JNIEnv.NewString (value);
				// The try starts only after the local reference exists. The finally therefore
				// deletes exactly one live reference whether CallStaticVoidMethod returns or
				// throws.
				try {
					// stackalloc puts the single-argument array on the current stack frame, so it
					// needs no freeing and is gone when the setter returns. This is why the
					// property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The call passes class_ref because setCustomerUserId is static. No object
					// handle is involved, and the only argument is the Java string in slot 0.
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setCustomerUserId_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// getInstantUpdateOrWinnerInfo also has an overload that takes PridanexOptions, bound
		/// further down as GetInstantUpdateOrWinnerInfo. It keeps its own ID, because
		/// GetStaticMethodID resolves by name plus signature and "()Ljava/util/Map;" only matches
		/// the parameterless one.
		/// </summary>
		static IntPtr id_getInstantUpdateOrWinnerInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='getInstantUpdateOrWinnerInfo' and count(parameter)=0]"
		public static global::System.Collections.Generic.IDictionary<string, PridanexInstantUpdateOrWinnerInfo> InstantUpdateOrWinnerInfo {
			[Register ("getInstantUpdateOrWinnerInfo", "()Ljava/util/Map;", "GetGetInstantUpdateOrWinnerInfoHandler")]
			get {
				if (id_getInstantUpdateOrWinnerInfo == IntPtr.Zero)
					id_getInstantUpdateOrWinnerInfo = JNIEnv.GetStaticMethodID (class_ref, "getInstantUpdateOrWinnerInfo", "()Ljava/util/Map;");
				// Wraps the returned java.util.Map. Keys come back as strings and values as
				// PridanexInstantUpdateOrWinnerInfo wrappers.
				return global::Android.Runtime.JavaDictionary<string, PridanexInstantUpdateOrWinnerInfo>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstantUpdateOrWinnerInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter ID for PilotTargetingId. The setter's ID follows on the next line. The property
		/// pairs the two Java methods exactly as CustomerUserId does.
		/// </summary>
		static IntPtr id_getPilotTargetingId;
		static IntPtr id_setPilotTargetingId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='getPilotTargetingId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='setPilotTargetingId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public static unsafe string PilotTargetingId {
			[Register ("getPilotTargetingId", "()Ljava/lang/String;", "GetGetPilotTargetingIdHandler")]
			get {
				if (id_getPilotTargetingId == IntPtr.Zero)
					id_getPilotTargetingId = JNIEnv.GetStaticMethodID (class_ref, "getPilotTargetingId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPilotTargetingId), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPilotTargetingId", "(Ljava/lang/String;)V", "GetSetPilotTargetingId_Ljava_lang_String_Handler")]
			set {
				if (id_setPilotTargetingId_Ljava_lang_String_ == IntPtr.Zero)
					id_setPilotTargetingId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setPilotTargetingId", "(Ljava/lang/String;)V");
				// Same marshalling as the CustomerUserId setter: one Java string made from value,
				// passed in slot 0, and deleted in the finally after setPilotTargetingId returns
				// or throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setPilotTargetingId_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cache for the parameterless getTestInfo. The overload with PridanexOptions is
		/// GetTestInfo further down, with its own ID.
		/// </summary>
		static IntPtr id_getTestInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='getTestInfo' and count(parameter)=0]"
		public static global::System.Collections.Generic.IDictionary<string, PridanexTestInfo> TestInfo {
			[Register ("getTestInfo", "()Ljava/util/Map;", "GetGetTestInfoHandler")]
			get {
				if (id_getTestInfo == IntPtr.Zero)
					id_getTestInfo = JNIEnv.GetStaticMethodID (class_ref, "getTestInfo", "()Ljava/util/Map;");
				// Wraps the returned java.util.Map, keyed by string, with PridanexTestInfo
				// values.
				return global::Android.Runtime.JavaDictionary<string, PridanexTestInfo>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTestInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UserId has only a getter because only getUserId is bound. There is no Java setter here
		/// to pair it with.
		/// </summary>
		static IntPtr id_getUserId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='getUserId' and count(parameter)=0]"
		public static string UserId {
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				if (id_getUserId == IntPtr.Zero)
					id_getUserId = JNIEnv.GetStaticMethodID (class_ref, "getUserId", "()Ljava/lang/String;");
				// Same conversion as PridanexAnonUserId: the returned Java string is copied into a
				// managed string and its local reference released by GetString.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the parameterless getVariants. GetVariants below is the overload that takes
		/// PridanexOptions.
		/// </summary>
		static IntPtr id_getVariants;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='getVariants' and count(parameter)=0]"
		public static global::System.Collections.Generic.IDictionary<Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>> Variants {
			[Register ("getVariants", "()Ljava/util/Map;", "GetGetVariantsHandler")]
			get {
				if (id_getVariants == IntPtr.Zero)
					id_getVariants = JNIEnv.GetStaticMethodID (class_ref, "getVariants", "()Ljava/util/Map;");
				// The declared type tells JavaDictionary to present the Java map with
				// java.lang.Long keys and string-keyed inner maps as values. Callers therefore
				// look entries up with Java.Lang.Long wrappers rather than C# long values.
				return global::Android.Runtime.JavaDictionary<Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVariants), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_addOnExperimentsProcessedListener_Lcom_pridanex_Pridanex_OnExperimentsProcessedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='addOnExperimentsProcessedListener' and count(parameter)=1 and parameter[1][@type='com.pridanex.Pridanex.OnExperimentsProcessedListener']]"
		[Register ("addOnExperimentsProcessedListener", "(Lcom/pridanex/Pridanex$OnExperimentsProcessedListener;)V", "")]
		public static unsafe void AddOnExperimentsProcessedListener (global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListener p0)
		{
			// Registers a listener object with the Java class. This static method is also what the
			// ExperimentsProcessed event passes to EventHelper to register the implementor it
			// creates.
			if (id_addOnExperimentsProcessedListener_Lcom_pridanex_Pridanex_OnExperimentsProcessedListener_ == IntPtr.Zero)
				id_addOnExperimentsProcessedListener_Lcom_pridanex_Pridanex_OnExperimentsProcessedListener_ = JNIEnv.GetStaticMethodID (class_ref, "addOnExperimentsProcessedListener", "(Lcom/pridanex/Pridanex$OnExperimentsProcessedListener;)V");
			// One JValue slot is enough for the single listener argument. No Java object is
			// created here, so the method has nothing to release and no try/finally.
			JValue* __args = stackalloc JValue [1];
			// JValue takes the listener's existing JNI handle. The Java side receives the same
			// Java object that backs p0, which RemoveOnExperimentsProcessedListener later passes
			// back.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_addOnExperimentsProcessedListener_Lcom_pridanex_Pridanex_OnExperimentsProcessedListener_, __args);
		}

		static IntPtr id_addToMetric_Ljava_lang_String_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='addToMetric' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("addToMetric", "(Ljava/lang/String;D)V", "")]
		public static unsafe void AddToMetric (string p0, double p1)
		{
			// "(Ljava/lang/String;D)V" selects addToMetric taking a string and a double and
			// returning nothing. SetMetric further down uses the same parameter shape, but a
			// different Java method name.
			if (id_addToMetric_Ljava_lang_String_D == IntPtr.Zero)
				id_addToMetric_Ljava_lang_String_D = JNIEnv.GetStaticMethodID (class_ref, "addToMetric", "(Ljava/lang/String;D)V");
			// Only the string needs a local reference. The double p1 is stored by value straight
			// into its JValue slot.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// For example, AddToMetric("m", 2.5) fills slot 0 with the handle of the Java
				// string "m" and slot 1 with the double 2.5, in the order the signature lists
				// them.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addToMetric_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_clearAllForcedVariants;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='clearAllForcedVariants' and count(parameter)=0]"
		[Register ("clearAllForcedVariants", "()V", "")]
		public static void ClearAllForcedVariants ()
		{
			// With no parameters, the lookup uses "()V". The call below uses the
			// CallStaticVoidMethod overload without an argument array.
			if (id_clearAllForcedVariants == IntPtr.Zero)
				id_clearAllForcedVariants = JNIEnv.GetStaticMethodID (class_ref, "clearAllForcedVariants", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_clearAllForcedVariants);
		}

		static IntPtr id_clearForcedVariant_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='clearForcedVariant' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("clearForcedVariant", "(Ljava/lang/Long;)V", "")]
		public static unsafe void ClearForcedVariant (global::Java.Lang.Long p0)
		{
			// The Java parameter is a boxed java.lang.Long, not a primitive long, so the
			// descriptor is "Ljava/lang/Long;". The C# parameter is Java.Lang.Long to match.
			if (id_clearForcedVariant_Ljava_lang_Long_ == IntPtr.Zero)
				id_clearForcedVariant_Ljava_lang_Long_ = JNIEnv.GetStaticMethodID (class_ref, "clearForcedVariant", "(Ljava/lang/Long;)V");
			JValue* __args = stackalloc JValue [1];
			// The Long wrapper is passed by its existing handle. Unlike the string parameters
			// elsewhere, no new local reference is made and none needs deleting.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_clearForcedVariant_Ljava_lang_Long_, __args);
		}

		static IntPtr id_clearUserAttribute_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='clearUserAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearUserAttribute", "(Ljava/lang/String;)V", "")]
		public static unsafe void ClearUserAttribute (string p0)
		{
			// Single-string method: one local reference is created for p0 and released in the
			// finally.
			if (id_clearUserAttribute_Ljava_lang_String_ == IntPtr.Zero)
				id_clearUserAttribute_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "clearUserAttribute", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_clearUserAttribute_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_disable;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "")]
		public static void Disable ()
		{
			// Disable resolves "()V" on first use and then calls the Java static disable with no
			// arguments.
			if (id_disable == IntPtr.Zero)
				id_disable = JNIEnv.GetStaticMethodID (class_ref, "disable", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disable);
		}

		static IntPtr id_doubleForTest_Ljava_lang_String_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='doubleForTest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("doubleForTest", "(Ljava/lang/String;D)D", "")]
		public static unsafe double DoubleForTest (string p0, double p1)
		{
			// The trailing "D" after the parentheses marks a double return. That is why the call
			// below is CallStaticDoubleMethod and its result is a primitive double.
			if (id_doubleForTest_Ljava_lang_String_D == IntPtr.Zero)
				id_doubleForTest_Ljava_lang_String_D = JNIEnv.GetStaticMethodID (class_ref, "doubleForTest", "(Ljava/lang/String;D)D");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The result is read into __ret before return. The finally then deletes the string
				// reference after the Java call has completed, so the value returned is not
				// affected by the cleanup.
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_doubleForTest_Ljava_lang_String_D, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This is the three-argument doubleForTest overload. It has its own ID because
		/// "(Ljava/lang/String;DLcom/pridanex/PridanexOptions;)D" is a different signature from the
		/// two-argument one above.
		/// </summary>
		static IntPtr id_doubleForTest_Ljava_lang_String_DLcom_pridanex_PridanexOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='doubleForTest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='com.pridanex.PridanexOptions']]"
		[Register ("doubleForTest", "(Ljava/lang/String;DLcom/pridanex/PridanexOptions;)D", "")]
		public static unsafe double DoubleForTest (string p0, double p1, global::Com.Pridanex.PridanexOptions p2)
		{
			if (id_doubleForTest_Ljava_lang_String_DLcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_doubleForTest_Ljava_lang_String_DLcom_pridanex_PridanexOptions_ = JNIEnv.GetStaticMethodID (class_ref, "doubleForTest", "(Ljava/lang/String;DLcom/pridanex/PridanexOptions;)D");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// p2 goes in by its handle, and the string is the only local reference to release.
				// Slots follow the Java parameter order: string, double, options.
				__args [2] = new JValue (p2);
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_doubleForTest_Ljava_lang_String_DLcom_pridanex_PridanexOptions_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_event_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='event' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("event", "(Ljava/lang/String;)V", "")]
		public static unsafe void Event (string p0)
		{
			// The Java method is named event. The C# method uses the capitalised name Event, while
			// the lookup keeps the Java spelling.
			if (id_event_Ljava_lang_String_ == IntPtr.Zero)
				id_event_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "event", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_event_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The (string, double) overload of event. Overload resolution in C# chooses it when a
		/// second numeric argument is given, and it resolves "(Ljava/lang/String;D)V" separately.
		/// </summary>
		static IntPtr id_event_Ljava_lang_String_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex']/method[@name='event' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("event", "(Ljava/lang/String;D)V", "")]
		public static unsafe void Event (string p0, double p1)
		{
			if (id_event_Ljava_lang_String_D == IntPtr.Zero)
				id_event_Ljava_lang_String_D = JNIEnv.GetStaticMethodID (class_ref, "event", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_event_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// forceVariant takes a boxed java.lang.Long like clearForcedVariant, and passes it the
		/// same way by handle.
		/// </summary>
		static IntPtr id_forceVariant_Ljava_lang_Long_;
		[Register ("forceVariant", "(Ljava/lang/Long;)V", "")]
		public static unsafe void ForceVariant (global::Java.Lang.Long p0)
		{
			if (id_forceVariant_Ljava_lang_Long_ == IntPtr.Zero)
				id_forceVariant_Ljava_lang_Long_ = JNIEnv.GetStaticMethodID (class_ref, "forceVariant", "(Ljava/lang/Long;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_forceVariant_Ljava_lang_Long_, __args);
		}

		/// <summary>
		/// getExperimentString takes two strings and returns one. All three strings cross JNI, but
		/// only the two arguments are created here.
		/// </summary>
		static IntPtr id_getExperimentString_Ljava_lang_String_Ljava_lang_String_;
		[Register ("getExperimentString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetExperimentString (string p0, string p1)
		{
			if (id_getExperimentString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getExperimentString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getExperimentString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both argument strings are created before the try. The finally deletes them in the
			// order they were made.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The returned string is converted with TransferLocalRef, so its local reference
				// is freed by GetString. The two argument references are freed separately in the
				// finally.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExperimentString_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Options overload of getInstantUpdateOrWinnerInfo. The options object is passed by
		/// handle, and the returned map is wrapped the same way as the parameterless property
		/// above.
		/// </summary>
		static IntPtr id_getInstantUpdateOrWinnerInfo_Lcom_pridanex_PridanexOptions_;
		[Register ("getInstantUpdateOrWinnerInfo", "(Lcom/pridanex/PridanexOptions;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, PridanexInstantUpdateOrWinnerInfo> GetInstantUpdateOrWinnerInfo (global::Com.Pridanex.PridanexOptions p0)
		{
			if (id_getInstantUpdateOrWinnerInfo_Lcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_getInstantUpdateOrWinnerInfo_Lcom_pridanex_PridanexOptions_ = JNIEnv.GetStaticMethodID (class_ref, "getInstantUpdateOrWinnerInfo", "(Lcom/pridanex/PridanexOptions;)Ljava/util/Map;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Android.Runtime.JavaDictionary<string, PridanexInstantUpdateOrWinnerInfo>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstantUpdateOrWinnerInfo_Lcom_pridanex_PridanexOptions_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Options overload of getTestInfo. It returns a string-keyed map of PridanexTestInfo
		/// wrappers, like the TestInfo property.
		/// </summary>
		static IntPtr id_getTestInfo_Lcom_pridanex_PridanexOptions_;
		[Register ("getTestInfo", "(Lcom/pridanex/PridanexOptions;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, PridanexTestInfo> GetTestInfo (global::Com.Pridanex.PridanexOptions p0)
		{
			if (id_getTestInfo_Lcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_getTestInfo_Lcom_pridanex_PridanexOptions_ = JNIEnv.GetStaticMethodID (class_ref, "getTestInfo", "(Lcom/pridanex/PridanexOptions;)Ljava/util/Map;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Android.Runtime.JavaDictionary<string, PridanexTestInfo>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTestInfo_Lcom_pridanex_PridanexOptions_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Java method returns a boxed java.lang.Boolean, so the result is a Java.Lang.Boolean
		/// reference rather than a C# bool, and it can stand for a Java null.
		/// </summary>
		static IntPtr id_getUserAttributeBoolean_Ljava_lang_String_;
		[Register ("getUserAttributeBoolean", "(Ljava/lang/String;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean GetUserAttributeBoolean (string p0)
		{
			if (id_getUserAttributeBoolean_Ljava_lang_String_ == IntPtr.Zero)
				id_getUserAttributeBoolean_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getUserAttributeBoolean", "(Ljava/lang/String;)Ljava/lang/Boolean;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject wraps the returned local reference as a Java.Lang.Boolean and, with
				// TransferLocalRef, takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserAttributeBoolean_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same shape as GetUserAttributeBoolean, but the return value is a boxed java.lang.Double
		/// wrapped as Java.Lang.Double.
		/// </summary>
		static IntPtr id_getUserAttributeDouble_Ljava_lang_String_;
		[Register ("getUserAttributeDouble", "(Ljava/lang/String;)Ljava/lang/Double;", "")]
		public static unsafe global::Java.Lang.Double GetUserAttributeDouble (string p0)
		{
			if (id_getUserAttributeDouble_Ljava_lang_String_ == IntPtr.Zero)
				id_getUserAttributeDouble_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getUserAttributeDouble", "(Ljava/lang/String;)Ljava/lang/Double;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserAttributeDouble_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same shape again, returning a boxed java.lang.Integer. Each of the typed getters has its
		/// own method ID because their return descriptors differ.
		/// </summary>
		static IntPtr id_getUserAttributeInteger_Ljava_lang_String_;
		[Register ("getUserAttributeInteger", "(Ljava/lang/String;)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer GetUserAttributeInteger (string p0)
		{
			if (id_getUserAttributeInteger_Ljava_lang_String_ == IntPtr.Zero)
				id_getUserAttributeInteger_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getUserAttributeInteger", "(Ljava/lang/String;)Ljava/lang/Integer;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserAttributeInteger_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The string getter converts the result with GetString, rather than GetObject, so callers
		/// receive a managed string.
		/// </summary>
		static IntPtr id_getUserAttributeString_Ljava_lang_String_;
		[Register ("getUserAttributeString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetUserAttributeString (string p0)
		{
			if (id_getUserAttributeString_Ljava_lang_String_ == IntPtr.Zero)
				id_getUserAttributeString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getUserAttributeString", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserAttributeString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Options overload of getVariants. It uses the same nested map type as the Variants
		/// property.
		/// </summary>
		static IntPtr id_getVariants_Lcom_pridanex_PridanexOptions_;
		[Register ("getVariants", "(Lcom/pridanex/PridanexOptions;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>> GetVariants (global::Com.Pridanex.PridanexOptions p0)
		{
			if (id_getVariants_Lcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_getVariants_Lcom_pridanex_PridanexOptions_ = JNIEnv.GetStaticMethodID (class_ref, "getVariants", "(Lcom/pridanex/PridanexOptions;)Ljava/util/Map;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Android.Runtime.JavaDictionary<Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVariants_Lcom_pridanex_PridanexOptions_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// goalAchieved follows the single-string pattern: create the Java string, call, and delete
		/// it in the finally.
		/// </summary>
		static IntPtr id_goalAchieved_Ljava_lang_String_;
		[Register ("goalAchieved", "(Ljava/lang/String;)V", "")]
		public static unsafe void GoalAchieved (string p0)
		{
			if (id_goalAchieved_Ljava_lang_String_ == IntPtr.Zero)
				id_goalAchieved_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "goalAchieved", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_goalAchieved_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The trailing "I" marks an int return, read with CallStaticIntMethod. The return inside
		/// the try still runs the finally afterwards.
		/// </summary>
		static IntPtr id_integerForTest_Ljava_lang_String_I;
		[Register ("integerForTest", "(Ljava/lang/String;I)I", "")]
		public static unsafe int IntegerForTest (string p0, int p1)
		{
			if (id_integerForTest_Ljava_lang_String_I == IntPtr.Zero)
				id_integerForTest_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "integerForTest", "(Ljava/lang/String;I)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallStaticIntMethod  (class_ref, id_integerForTest_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Three-argument integerForTest, with the options object passed by handle in slot 2.
		/// </summary>
		static IntPtr id_integerForTest_Ljava_lang_String_ILcom_pridanex_PridanexOptions_;
		[Register ("integerForTest", "(Ljava/lang/String;ILcom/pridanex/PridanexOptions;)I", "")]
		public static unsafe int IntegerForTest (string p0, int p1, global::Com.Pridanex.PridanexOptions p2)
		{
			if (id_integerForTest_Ljava_lang_String_ILcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_integerForTest_Ljava_lang_String_ILcom_pridanex_PridanexOptions_ = JNIEnv.GetStaticMethodID (class_ref, "integerForTest", "(Ljava/lang/String;ILcom/pridanex/PridanexOptions;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				return JNIEnv.CallStaticIntMethod  (class_ref, id_integerForTest_Ljava_lang_String_ILcom_pridanex_PridanexOptions_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// "Z" as the return type means a Java boolean. CallStaticBooleanMethod hands it back as a
		/// C# bool, so this method, unlike GetUserAttributeBoolean, always produces true or false.
		/// </summary>
		static IntPtr id_isFeatureFlagOn_Ljava_lang_String_;
		[Register ("isFeatureFlagOn", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsFeatureFlagOn (string p0)
		{
			if (id_isFeatureFlagOn_Ljava_lang_String_ == IntPtr.Zero)
				id_isFeatureFlagOn_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isFeatureFlagOn", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isFeatureFlagOn_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// IsFeatureFlagOn overload that adds PridanexOptions. It has a separate ID because the
		/// descriptor includes the options parameter.
		/// </summary>
		static IntPtr id_isFeatureFlagOn_Ljava_lang_String_Lcom_pridanex_PridanexOptions_;
		[Register ("isFeatureFlagOn", "(Ljava/lang/String;Lcom/pridanex/PridanexOptions;)Z", "")]
		public static unsafe bool IsFeatureFlagOn (string p0, global::Com.Pridanex.PridanexOptions p1)
		{
			if (id_isFeatureFlagOn_Ljava_lang_String_Lcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_isFeatureFlagOn_Ljava_lang_String_Lcom_pridanex_PridanexOptions_ = JNIEnv.GetStaticMethodID (class_ref, "isFeatureFlagOn", "(Ljava/lang/String;Lcom/pridanex/PridanexOptions;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isFeatureFlagOn_Ljava_lang_String_Lcom_pridanex_PridanexOptions_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// metricAchieved takes just a string and returns nothing, marshalled like GoalAchieved.
		/// </summary>
		static IntPtr id_metricAchieved_Ljava_lang_String_;
		[Register ("metricAchieved", "(Ljava/lang/String;)V", "")]
		public static unsafe void MetricAchieved (string p0)
		{
			if (id_metricAchieved_Ljava_lang_String_ == IntPtr.Zero)
				id_metricAchieved_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "metricAchieved", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_metricAchieved_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Counterpart of AddOnExperimentsProcessedListener. The ExperimentsProcessed event passes
		/// the implementor it registered earlier, so the Java side receives the same object it was
		/// given on registration.
		/// </summary>
		static IntPtr id_removeOnExperimentsProcessedListener_Lcom_pridanex_Pridanex_OnExperimentsProcessedListener_;
		[Register ("removeOnExperimentsProcessedListener", "(Lcom/pridanex/Pridanex$OnExperimentsProcessedListener;)V", "")]
		public static unsafe void RemoveOnExperimentsProcessedListener (global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListener p0)
		{
			if (id_removeOnExperimentsProcessedListener_Lcom_pridanex_Pridanex_OnExperimentsProcessedListener_ == IntPtr.Zero)
				id_removeOnExperimentsProcessedListener_Lcom_pridanex_Pridanex_OnExperimentsProcessedListener_ = JNIEnv.GetStaticMethodID (class_ref, "removeOnExperimentsProcessedListener", "(Lcom/pridanex/Pridanex$OnExperimentsProcessedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_removeOnExperimentsProcessedListener_Lcom_pridanex_Pridanex_OnExperimentsProcessedListener_, __args);
		}

		/// <summary>
		/// Parameterless reset. The boolean overload below is a distinct Java method with signature
		/// "(Z)V" and its own cached ID.
		/// </summary>
		static IntPtr id_reset;
		[Register ("reset", "()V", "")]
		public static void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetStaticMethodID (class_ref, "reset", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_reset);
		}

		/// <summary>
		/// The boolean is stored directly in a JValue. A C# call like Reset(true) chooses this
		/// overload over the parameterless one.
		/// </summary>
		static IntPtr id_reset_Z;
		[Register ("reset", "(Z)V", "")]
		public static unsafe void Reset (bool p0)
		{
			if (id_reset_Z == IntPtr.Zero)
				id_reset_Z = JNIEnv.GetStaticMethodID (class_ref, "reset", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_reset_Z, __args);
		}

		/// <summary>
		/// The experiment object is passed by its handle next to the string name. Only the name
		/// gets a local reference.
		/// </summary>
		static IntPtr id_runExperiment_Ljava_lang_String_Lcom_pridanex_PridanexExperiment_;
		[Register ("runExperiment", "(Ljava/lang/String;Lcom/pridanex/PridanexExperiment;)V", "")]
		public static unsafe void RunExperiment (string p0, global::Com.Pridanex.PridanexExperiment p1)
		{
			if (id_runExperiment_Ljava_lang_String_Lcom_pridanex_PridanexExperiment_ == IntPtr.Zero)
				id_runExperiment_Ljava_lang_String_Lcom_pridanex_PridanexExperiment_ = JNIEnv.GetStaticMethodID (class_ref, "runExperiment", "(Ljava/lang/String;Lcom/pridanex/PridanexExperiment;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_runExperiment_Ljava_lang_String_Lcom_pridanex_PridanexExperiment_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two-argument runTest. The three-argument overload below adds PridanexOptions in slot 2.
		/// </summary>
		static IntPtr id_runTest_Ljava_lang_String_Lcom_pridanex_PridanexTest_;
		[Register ("runTest", "(Ljava/lang/String;Lcom/pridanex/PridanexTest;)V", "")]
		public static unsafe void RunTest (string p0, global::Com.Pridanex.PridanexTest p1)
		{
			if (id_runTest_Ljava_lang_String_Lcom_pridanex_PridanexTest_ == IntPtr.Zero)
				id_runTest_Ljava_lang_String_Lcom_pridanex_PridanexTest_ = JNIEnv.GetStaticMethodID (class_ref, "runTest", "(Ljava/lang/String;Lcom/pridanex/PridanexTest;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_runTest_Ljava_lang_String_Lcom_pridanex_PridanexTest_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Separate ID for the options overload. Slot order matches the descriptor: string,
		/// PridanexTest, PridanexOptions.
		/// </summary>
		static IntPtr id_runTest_Ljava_lang_String_Lcom_pridanex_PridanexTest_Lcom_pridanex_PridanexOptions_;
		[Register ("runTest", "(Ljava/lang/String;Lcom/pridanex/PridanexTest;Lcom/pridanex/PridanexOptions;)V", "")]
		public static unsafe void RunTest (string p0, global::Com.Pridanex.PridanexTest p1, global::Com.Pridanex.PridanexOptions p2)
		{
			if (id_runTest_Ljava_lang_String_Lcom_pridanex_PridanexTest_Lcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_runTest_Ljava_lang_String_Lcom_pridanex_PridanexTest_Lcom_pridanex_PridanexOptions_ = JNIEnv.GetStaticMethodID (class_ref, "runTest", "(Ljava/lang/String;Lcom/pridanex/PridanexTest;Lcom/pridanex/PridanexOptions;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_runTest_Ljava_lang_String_Lcom_pridanex_PridanexTest_Lcom_pridanex_PridanexOptions_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Both parameters are strings, so two local references are created and both are deleted in
		/// the finally.
		/// </summary>
		static IntPtr id_setActiveCodeBlockForExperiment_Ljava_lang_String_Ljava_lang_String_;
		[Register ("setActiveCodeBlockForExperiment", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetActiveCodeBlockForExperiment (string p0, string p1)
		{
			if (id_setActiveCodeBlockForExperiment_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setActiveCodeBlockForExperiment_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setActiveCodeBlockForExperiment", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setActiveCodeBlockForExperiment_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// JavaTypeParameters records that the Java method is generic in T. The value parameter is
		/// typed as Java.Lang.Object here, matching its erased Java type.
		/// </summary>
		static IntPtr id_setActiveValueForDynamicVariable_Lcom_pridanex_PridanexVar_Ljava_lang_Object_;
		[Register ("setActiveValueForDynamicVariable", "(Lcom/pridanex/PridanexVar;Ljava/lang/Object;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe void SetActiveValueForDynamicVariable (global::Com.Pridanex.PridanexVar p0, global::Java.Lang.Object p1)
		{
			if (id_setActiveValueForDynamicVariable_Lcom_pridanex_PridanexVar_Ljava_lang_Object_ == IntPtr.Zero)
				id_setActiveValueForDynamicVariable_Lcom_pridanex_PridanexVar_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "setActiveValueForDynamicVariable", "(Lcom/pridanex/PridanexVar;Ljava/lang/Object;)V");
			// ToLocalJniHandle gives a fresh local reference for p1, which the finally deletes. p0
			// is passed by its existing handle and needs no cleanup.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setActiveValueForDynamicVariable_Lcom_pridanex_PridanexVar_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// setMetric has the same (String, double) signature as addToMetric, but it is a different
		/// Java method with its own cached ID.
		/// </summary>
		static IntPtr id_setMetric_Ljava_lang_String_D;
		[Register ("setMetric", "(Ljava/lang/String;D)V", "")]
		public static unsafe void SetMetric (string p0, double p1)
		{
			if (id_setMetric_Ljava_lang_String_D == IntPtr.Zero)
				id_setMetric_Ljava_lang_String_D = JNIEnv.GetStaticMethodID (class_ref, "setMetric", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setMetric_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// setOffline takes one primitive boolean, passed directly, with nothing to release.
		/// </summary>
		static IntPtr id_setOffline_Z;
		[Register ("setOffline", "(Z)V", "")]
		public static unsafe void SetOffline (bool p0)
		{
			if (id_setOffline_Z == IntPtr.Zero)
				id_setOffline_Z = JNIEnv.GetStaticMethodID (class_ref, "setOffline", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setOffline_Z, __args);
		}

		/// <summary>
		/// Java keeps a single listener through this static setter. The PridanexInitialized event
		/// calls it with an implementor to register and with null to unregister.
		/// </summary>
		static IntPtr id_setOnPridanexInitializedListener_Lcom_pridanex_Pridanex_OnPridanexInitializedListener_;
		[Register ("setOnPridanexInitializedListener", "(Lcom/pridanex/Pridanex$OnPridanexInitializedListener;)V", "")]
		public static unsafe void SetOnPridanexInitializedListener (global::Com.Pridanex.Pridanex.IOnPridanexInitializedListener p0)
		{
			if (id_setOnPridanexInitializedListener_Lcom_pridanex_Pridanex_OnPridanexInitializedListener_ == IntPtr.Zero)
				id_setOnPridanexInitializedListener_Lcom_pridanex_Pridanex_OnPridanexInitializedListener_ = JNIEnv.GetStaticMethodID (class_ref, "setOnPridanexInitializedListener", "(Lcom/pridanex/Pridanex$OnPridanexInitializedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setOnPridanexInitializedListener_Lcom_pridanex_Pridanex_OnPridanexInitializedListener_, __args);
		}

		/// <summary>
		/// Static setter used by the ExperimentRun event. It follows the same set-or-null pattern
		/// as SetOnPridanexInitializedListener.
		/// </summary>
		static IntPtr id_setOnExperimentRunListener_Lcom_pridanex_Pridanex_OnExperimentRunListener_;
		[Register ("setOnExperimentRunListener", "(Lcom/pridanex/Pridanex$OnExperimentRunListener;)V", "")]
		public static unsafe void SetOnExperimentRunListener (global::Com.Pridanex.Pridanex.IOnExperimentRunListener p0)
		{
			if (id_setOnExperimentRunListener_Lcom_pridanex_Pridanex_OnExperimentRunListener_ == IntPtr.Zero)
				id_setOnExperimentRunListener_Lcom_pridanex_Pridanex_OnExperimentRunListener_ = JNIEnv.GetStaticMethodID (class_ref, "setOnExperimentRunListener", "(Lcom/pridanex/Pridanex$OnExperimentRunListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setOnExperimentRunListener_Lcom_pridanex_Pridanex_OnExperimentRunListener_, __args);
		}

		/// <summary>
		/// One setter serves both EnrolledInTest and UnenrolledInTest, because both are callbacks
		/// on the single OnTestEnrollmentChangedListener interface.
		/// </summary>
		static IntPtr id_setOnTestEnrollmentChangedListener_Lcom_pridanex_Pridanex_OnTestEnrollmentChangedListener_;
		[Register ("setOnTestEnrollmentChangedListener", "(Lcom/pridanex/Pridanex$OnTestEnrollmentChangedListener;)V", "")]
		public static unsafe void SetOnTestEnrollmentChangedListener (global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener p0)
		{
			if (id_setOnTestEnrollmentChangedListener_Lcom_pridanex_Pridanex_OnTestEnrollmentChangedListener_ == IntPtr.Zero)
				id_setOnTestEnrollmentChangedListener_Lcom_pridanex_Pridanex_OnTestEnrollmentChangedListener_ = JNIEnv.GetStaticMethodID (class_ref, "setOnTestEnrollmentChangedListener", "(Lcom/pridanex/Pridanex$OnTestEnrollmentChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setOnTestEnrollmentChangedListener_Lcom_pridanex_Pridanex_OnTestEnrollmentChangedListener_, __args);
		}

		/// <summary>
		/// Static setter behind the TestRun event. It gets an implementor on the first add and null
		/// once the last handler is removed.
		/// </summary>
		static IntPtr id_setOnTestRunListener_Lcom_pridanex_Pridanex_OnTestRunListener_;
		[Register ("setOnTestRunListener", "(Lcom/pridanex/Pridanex$OnTestRunListener;)V", "")]
		public static unsafe void SetOnTestRunListener (global::Com.Pridanex.Pridanex.IOnTestRunListener p0)
		{
			if (id_setOnTestRunListener_Lcom_pridanex_Pridanex_OnTestRunListener_ == IntPtr.Zero)
				id_setOnTestRunListener_Lcom_pridanex_Pridanex_OnTestRunListener_ = JNIEnv.GetStaticMethodID (class_ref, "setOnTestRunListener", "(Lcom/pridanex/Pridanex$OnTestRunListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setOnTestRunListener_Lcom_pridanex_Pridanex_OnTestRunListener_, __args);
		}

		/// <summary>
		/// setTestmodeActive takes one primitive boolean, stored directly in the JValue.
		/// </summary>
		static IntPtr id_setTestmodeActive_Z;
		[Register ("setTestmodeActive", "(Z)V", "")]
		public static unsafe void SetTestmodeActive (bool p0)
		{
			if (id_setTestmodeActive_Z == IntPtr.Zero)
				id_setTestmodeActive_Z = JNIEnv.GetStaticMethodID (class_ref, "setTestmodeActive", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTestmodeActive_Z, __args);
		}

		/// <summary>
		/// C# overload resolution picks among the four SetUserAttribute methods by the value's
		/// type. For example, SetUserAttribute("age", 30) binds to the int overload
		/// "(Ljava/lang/String;I)V", and SetUserAttribute("age", 30.0) binds to the double one.
		/// </summary>
		static IntPtr id_setUserAttribute_Ljava_lang_String_Z;
		[Register ("setUserAttribute", "(Ljava/lang/String;Z)V", "")]
		public static unsafe void SetUserAttribute (string p0, bool p1)
		{
			if (id_setUserAttribute_Ljava_lang_String_Z == IntPtr.Zero)
				id_setUserAttribute_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "setUserAttribute", "(Ljava/lang/String;Z)V");
			// Only the attribute name needs a local reference. The bool travels by value in slot
			// 1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setUserAttribute_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Double overload, resolved separately through "(Ljava/lang/String;D)V".
		/// </summary>
		static IntPtr id_setUserAttribute_Ljava_lang_String_D;
		[Register ("setUserAttribute", "(Ljava/lang/String;D)V", "")]
		public static unsafe void SetUserAttribute (string p0, double p1)
		{
			if (id_setUserAttribute_Ljava_lang_String_D == IntPtr.Zero)
				id_setUserAttribute_Ljava_lang_String_D = JNIEnv.GetStaticMethodID (class_ref, "setUserAttribute", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setUserAttribute_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Int overload. A C# int literal lands here rather than on the double overload, because
		/// the exact match wins.
		/// </summary>
		static IntPtr id_setUserAttribute_Ljava_lang_String_I;
		[Register ("setUserAttribute", "(Ljava/lang/String;I)V", "")]
		public static unsafe void SetUserAttribute (string p0, int p1)
		{
			if (id_setUserAttribute_Ljava_lang_String_I == IntPtr.Zero)
				id_setUserAttribute_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "setUserAttribute", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setUserAttribute_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String-valued overload. Both key and value become Java strings, and both are deleted in
		/// the finally.
		/// </summary>
		static IntPtr id_setUserAttribute_Ljava_lang_String_Ljava_lang_String_;
		[Register ("setUserAttribute", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetUserAttribute (string p0, string p1)
		{
			if (id_setUserAttribute_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserAttribute_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setUserAttribute", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setUserAttribute_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The Android Context is passed by its existing handle. The string in p1 is the only
		/// argument that gets a new local reference.
		/// </summary>
		static IntPtr id_setup_Landroid_content_Context_Ljava_lang_String_;
		[Register ("setup", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Setup (global::Android.Content.Context p0, string p1)
		{
			if (id_setup_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_setup_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setup", "(Landroid/content/Context;Ljava/lang/String;)V");
			// native_p1 is created before the try so that the finally only ever deletes a
			// reference that exists.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setup_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Overload with PridanexOptions. It has its own cached ID because the signature differs.
		/// </summary>
		static IntPtr id_setup_Landroid_content_Context_Ljava_lang_String_Lcom_pridanex_PridanexOptions_;
		[Register ("setup", "(Landroid/content/Context;Ljava/lang/String;Lcom/pridanex/PridanexOptions;)V", "")]
		public static unsafe void Setup (global::Android.Content.Context p0, string p1, global::Com.Pridanex.PridanexOptions p2)
		{
			// Same marshalling as the two-argument Setup, with p2 added by handle in slot 2.
			if (id_setup_Landroid_content_Context_Ljava_lang_String_Lcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_setup_Landroid_content_Context_Ljava_lang_String_Lcom_pridanex_PridanexOptions_ = JNIEnv.GetStaticMethodID (class_ref, "setup", "(Landroid/content/Context;Ljava/lang/String;Lcom/pridanex/PridanexOptions;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setup_Landroid_content_Context_Ljava_lang_String_Lcom_pridanex_PridanexOptions_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Two string arguments in and one string out. The argument references are deleted in the
		/// finally, and the returned one is released by GetString.
		/// </summary>
		static IntPtr id_stringForTest_Ljava_lang_String_Ljava_lang_String_;
		[Register ("stringForTest", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string StringForTest (string p0, string p1)
		{
			if (id_stringForTest_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_stringForTest_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringForTest", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringForTest_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Options overload of stringForTest, with three slots: two string handles and then the
		/// options handle.
		/// </summary>
		static IntPtr id_stringForTest_Ljava_lang_String_Ljava_lang_String_Lcom_pridanex_PridanexOptions_;
		[Register ("stringForTest", "(Ljava/lang/String;Ljava/lang/String;Lcom/pridanex/PridanexOptions;)Ljava/lang/String;", "")]
		public static unsafe string StringForTest (string p0, string p1, global::Com.Pridanex.PridanexOptions p2)
		{
			if (id_stringForTest_Ljava_lang_String_Ljava_lang_String_Lcom_pridanex_PridanexOptions_ == IntPtr.Zero)
				id_stringForTest_Ljava_lang_String_Ljava_lang_String_Lcom_pridanex_PridanexOptions_ = JNIEnv.GetStaticMethodID (class_ref, "stringForTest", "(Ljava/lang/String;Ljava/lang/String;Lcom/pridanex/PridanexOptions;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringForTest_Ljava_lang_String_Ljava_lang_String_Lcom_pridanex_PridanexOptions_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// track with only a name. The overload below adds a double in slot 1.
		/// </summary>
		static IntPtr id_track_Ljava_lang_String_;
		[Register ("track", "(Ljava/lang/String;)V", "")]
		public static unsafe void Track (string p0)
		{
			if (id_track_Ljava_lang_String_ == IntPtr.Zero)
				id_track_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "track", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_track_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Separate cache for "(Ljava/lang/String;D)V", so Track("x") and Track("x", 1.0) never
		/// share a method ID.
		/// </summary>
		static IntPtr id_track_Ljava_lang_String_D;
		[Register ("track", "(Ljava/lang/String;D)V", "")]
		public static unsafe void Track (string p0, double p1)
		{
			if (id_track_Ljava_lang_String_D == IntPtr.Zero)
				id_track_Ljava_lang_String_D = JNIEnv.GetStaticMethodID (class_ref, "track", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_track_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Events
		public event global::System.EventHandler ExperimentsProcessed {
			// EventHelper looks at the weak reference first. If it holds a live implementor, only
			// __h.Handler += value runs. Otherwise it creates one with
			// __CreateIOnExperimentsProcessedListenerImplementor, passes it to
			// AddOnExperimentsProcessedListener, and stores it in the weak reference before adding
			// the handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListener, global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListenerImplementor>(
						ref weak_implementor_AddOnExperimentsProcessedListener,
						__CreateIOnExperimentsProcessedListenerImplementor,
						AddOnExperimentsProcessedListener,
						__h => __h.Handler += value);
			}
			// After removing value from Handler, EventHelper checks __IsEmpty. When the last
			// handler is gone, it calls RemoveOnExperimentsProcessedListener with that same
			// implementor, rather than null, and forgets it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListener, global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListenerImplementor>(
						ref weak_implementor_AddOnExperimentsProcessedListener,
						global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListenerImplementor.__IsEmpty,
						__v => RemoveOnExperimentsProcessedListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Each Pridanex instance has its own slot. The reference is weak, so if the implementor is
		/// collected, the next add creates and registers a fresh one.
		/// </summary>
		System.WeakReference weak_implementor_AddOnExperimentsProcessedListener;

		/// <summary>
		/// This Pridanex instance becomes the sender that every handler receives.
		/// </summary>
		global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListenerImplementor __CreateIOnExperimentsProcessedListenerImplementor ()
		{
			// Called only from the ExperimentsProcessed add accessor, when no live implementor
			// exists yet.
			return new global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListenerImplementor (this);
		}
		public event global::System.EventHandler PridanexInitialized {
			add {
				// The Java side takes this listener through a static setter. Every Pridanex
				// instance that subscribes registers its own implementor through that same setter.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Pridanex.Pridanex.IOnPridanexInitializedListener, global::Com.Pridanex.Pridanex.IOnPridanexInitializedListenerImplementor>(
						ref weak_implementor_SetOnPridanexInitializedListener,
						__CreateIOnPridanexInitializedListenerImplementor,
						SetOnPridanexInitializedListener,
						__h => __h.Handler += value);
			}
			// Unregistering passes null to the static setter instead of the implementor. The Java
			// side is left with no initialization listener once the last handler is removed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Pridanex.Pridanex.IOnPridanexInitializedListener, global::Com.Pridanex.Pridanex.IOnPridanexInitializedListenerImplementor>(
						ref weak_implementor_SetOnPridanexInitializedListener,
						global::Com.Pridanex.Pridanex.IOnPridanexInitializedListenerImplementor.__IsEmpty,
						__v => SetOnPridanexInitializedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weakly holds the implementor registered through SetOnPridanexInitializedListener for
		/// this instance's PridanexInitialized event.
		/// </summary>
		System.WeakReference weak_implementor_SetOnPridanexInitializedListener;

		/// <summary>
		/// Factory handed to EventHelper. It runs only when no live implementor is stored.
		/// </summary>
		global::Com.Pridanex.Pridanex.IOnPridanexInitializedListenerImplementor __CreateIOnPridanexInitializedListenerImplementor ()
		{
			return new global::Com.Pridanex.Pridanex.IOnPridanexInitializedListenerImplementor (this);
		}
		public event global::System.EventHandler<ExperimentRunEventArgs> ExperimentRun {
			add {
				// Same pattern as PridanexInitialized: the first add creates the implementor and
				// passes it to the static setter, and later adds only append to Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Pridanex.Pridanex.IOnExperimentRunListener, global::Com.Pridanex.Pridanex.IOnExperimentRunListenerImplementor>(
						ref weak_implementor_SetOnExperimentRunListener,
						__CreateIOnExperimentRunListenerImplementor,
						SetOnExperimentRunListener,
						__h => __h.Handler += value);
			}
			// Once __IsEmpty reports no handlers left, the Java listener is cleared by calling the
			// setter with null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Pridanex.Pridanex.IOnExperimentRunListener, global::Com.Pridanex.Pridanex.IOnExperimentRunListenerImplementor>(
						ref weak_implementor_SetOnExperimentRunListener,
						global::Com.Pridanex.Pridanex.IOnExperimentRunListenerImplementor.__IsEmpty,
						__v => SetOnExperimentRunListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak slot for the ExperimentRun implementor of this instance.
		/// </summary>
		System.WeakReference weak_implementor_SetOnExperimentRunListener;

		/// <summary>
		/// Creates the ExperimentRun implementor with this instance as sender.
		/// </summary>
		global::Com.Pridanex.Pridanex.IOnExperimentRunListenerImplementor __CreateIOnExperimentRunListenerImplementor ()
		{
			return new global::Com.Pridanex.Pridanex.IOnExperimentRunListenerImplementor (this);
		}

		/// <summary>
		/// EnrolledInTest and UnenrolledInTest share
		/// weak_implementor_SetOnTestEnrollmentChangedListener. Adding an EnrolledInTest handler
		/// first creates and registers the implementor. Adding an UnenrolledInTest handler then
		/// finds it alive and only sets OnUnenrolledInTestHandler. Removing the enrolled handler
		/// leaves the listener registered, because __IsEmpty still sees the unenrolled one.
		/// Removing that last handler finally calls the setter with null.
		/// </summary>
		public event global::System.EventHandler<EnrolledInTestEventArgs> EnrolledInTest {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener, global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListenerImplementor> (
						ref weak_implementor_SetOnTestEnrollmentChangedListener,
						__CreateIOnTestEnrollmentChangedListenerImplementor,
						SetOnTestEnrollmentChangedListener,
						(__h) => __h.OnEnrolledInTestHandler += value);
			}
			// This removes only from OnEnrolledInTestHandler. The shared listener is cleared only
			// if the other handler list is also empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener, global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListenerImplementor> (
						ref weak_implementor_SetOnTestEnrollmentChangedListener,
						global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListenerImplementor.__IsEmpty,
						(__v) => SetOnTestEnrollmentChangedListener (null),
						(__h) => __h.OnEnrolledInTestHandler -= value);
			}
		}

		public event global::System.EventHandler<UnenrolledInTestEventArgs> UnenrolledInTest {
			add {
				// The same factory and weak slot as EnrolledInTest, so at most one enrollment
				// implementor is alive for this instance at a time.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener, global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListenerImplementor> (
						ref weak_implementor_SetOnTestEnrollmentChangedListener,
						__CreateIOnTestEnrollmentChangedListenerImplementor,
						SetOnTestEnrollmentChangedListener,
						(__h) => __h.OnUnenrolledInTestHandler += value);
			}
			// Mirrors the EnrolledInTest remove. The setter gets null only when both handler lists
			// are empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener, global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListenerImplementor> (
						ref weak_implementor_SetOnTestEnrollmentChangedListener,
						global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListenerImplementor.__IsEmpty,
						(__v) => SetOnTestEnrollmentChangedListener (null),
						(__h) => __h.OnUnenrolledInTestHandler -= value);
			}
		}

		/// <summary>
		/// The single weak slot shared by EnrolledInTest and UnenrolledInTest.
		/// </summary>
		System.WeakReference weak_implementor_SetOnTestEnrollmentChangedListener;

		/// <summary>
		/// Used by whichever of the two enrollment events is added first while no live implementor
		/// exists.
		/// </summary>
		global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListenerImplementor __CreateIOnTestEnrollmentChangedListenerImplementor ()
		{
			return new global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListenerImplementor (this);
		}


		public event global::System.EventHandler<TestRunEventArgs> TestRun {
			add {
				// Same pattern as PridanexInitialized, for the test-run listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Pridanex.Pridanex.IOnTestRunListener, global::Com.Pridanex.Pridanex.IOnTestRunListenerImplementor>(
						ref weak_implementor_SetOnTestRunListener,
						__CreateIOnTestRunListenerImplementor,
						SetOnTestRunListener,
						__h => __h.Handler += value);
			}
			// Clears the Java test-run listener with null once Handler is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Pridanex.Pridanex.IOnTestRunListener, global::Com.Pridanex.Pridanex.IOnTestRunListenerImplementor>(
						ref weak_implementor_SetOnTestRunListener,
						global::Com.Pridanex.Pridanex.IOnTestRunListenerImplementor.__IsEmpty,
						__v => SetOnTestRunListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak slot for the TestRun implementor.
		/// </summary>
		System.WeakReference weak_implementor_SetOnTestRunListener;

		/// <summary>
		/// Creates the TestRun implementor with this instance as sender.
		/// </summary>
		global::Com.Pridanex.Pridanex.IOnTestRunListenerImplementor __CreateIOnTestRunListenerImplementor ()
		{
			return new global::Com.Pridanex.Pridanex.IOnTestRunListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.IsFirstTestRun']"
		[global::Android.Runtime.Register ("com/pridanex/Pridanex$IsFirstTestRun", DoNotGenerateAcw=true)]
		public sealed class IsFirstTestRun : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.IsFirstTestRun']/field[@name='NO']"
			[Register ("NO")]
			public static global::Com.Pridanex.Pridanex.IsFirstTestRun No {
				// Each read fetches the Java enum constant as a fresh local reference. GetObject
				// returns its managed wrapper and takes ownership of that reference; only the
				// field ID is cached.
				get {
					if (NO_jfieldId == IntPtr.Zero)
						NO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO", "Lcom/pridanex/Pridanex$IsFirstTestRun;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, NO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IsFirstTestRun> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the NO constant, resolved on the first read of No.
			/// </summary>
			static IntPtr NO_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.IsFirstTestRun']/field[@name='YES']"
			[Register ("YES")]
			public static global::Com.Pridanex.Pridanex.IsFirstTestRun Yes {
				// Reads the YES constant the same way as No, through its own cached field ID.
				get {
					if (YES_jfieldId == IntPtr.Zero)
						YES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "YES", "Lcom/pridanex/Pridanex$IsFirstTestRun;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, YES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IsFirstTestRun> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr YES_jfieldId;
			/// <summary>
			/// IsFirstTestRun keeps its own class handle. The outer class's class_ref would resolve
			/// com/pridanex/Pridanex instead.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/pridanex/Pridanex$IsFirstTestRun", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points at the nested enum class, not at the outer Pridanex class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IsFirstTestRun); }
			}

			/// <summary>
			/// Internal, so instances are only made from existing Java handles when the runtime
			/// wraps a constant.
			/// </summary>
			internal IsFirstTestRun (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.IsFirstTestRun']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/pridanex/Pridanex$IsFirstTestRun;", "")]
			public static unsafe global::Com.Pridanex.Pridanex.IsFirstTestRun ValueOf (string p0)
			{
				// valueOf is the static lookup every Java enum has. ValueOf("YES") returns the
				// wrapper for the YES constant, and the name must match a constant exactly.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/pridanex/Pridanex$IsFirstTestRun;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned constant's local reference is handed to GetObject with
					// TransferLocalRef. The finally then deletes only the argument string.
					global::Com.Pridanex.Pridanex.IsFirstTestRun __ret = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IsFirstTestRun> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.IsFirstTestRun']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/pridanex/Pridanex$IsFirstTestRun;", "")]
			public static unsafe global::Com.Pridanex.Pridanex.IsFirstTestRun[] Values ()
			{
				// values() returns a Java array of the constants in their Java declaration order.
				// GetArray copies it into a managed IsFirstTestRun[] and releases the array
				// reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/pridanex/Pridanex$IsFirstTestRun;");
				return (global::Com.Pridanex.Pridanex.IsFirstTestRun[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pridanex.Pridanex.IsFirstTestRun));
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnPridanexInitializedListener']"
		[Register ("com/pridanex/Pridanex$OnPridanexInitializedListener", "", "Com.Pridanex.Pridanex/IOnPridanexInitializedListenerInvoker")]
		public interface IOnPridanexInitializedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnPridanexInitializedListener']/method[@name='onPridanexInitialized' and count(parameter)=0]"
			[Register ("onPridanexInitialized", "()V", "GetOnPridanexInitializedHandler:Com.Pridanex.Pridanex/IOnPridanexInitializedListenerInvoker, XamarinPridanex")]
			void OnPridanexInitialized ();

		}

		/// <summary>
		/// Wraps a Java object that implements OnPridanexInitializedListener so C# code can call it
		/// through the interface. It also holds the native entry point named in the interface's
		/// Register connector. DoNotGenerateAcw marks that this type maps onto the existing Java
		/// interface, rather than getting a Java class of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/pridanex/Pridanex$OnPridanexInitializedListener", DoNotGenerateAcw=true)]
		internal class IOnPridanexInitializedListenerInvoker : global::Java.Lang.Object, IOnPridanexInitializedListener {

			/// <summary>
			/// A per-instance global reference to the wrapped object's runtime class. Method IDs
			/// below are resolved against it, so they are cached per instance, not statically.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed object for handle. transfer decides whether the caller's
			/// reference is handed over.
			/// </summary>
			public static global::Com.Pridanex.Pridanex.IOnPridanexInitializedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnPridanexInitializedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so a handle of the wrong type throws before
			/// the wrapper takes ownership of it. The message names both the actual Java class and
			/// the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pridanex.Pridanex.OnPridanexInitializedListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base class releases the object handle.
			/// Zeroing it afterwards keeps a second Dispose call from deleting it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The constructor body can read Handle because the base constructor has already stored
			/// the validated handle.
			/// </summary>
			public IOnPridanexInitializedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that would become invalid when the
				// current JNI frame ends. A global copy is kept for later calls, and the local
				// reference is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the wrapped delegate in a static field, so it is built once and stays
			/// reachable for as long as native code may call it.
			/// </summary>
			static Delegate cb_onPridanexInitialized;
			/// <summary>
			/// This method is named in the Register connector on the interface method, together
			/// with the invoker type and the XamarinPridanex assembly. Renaming any of the three
			/// breaks native method registration.
			/// </summary>
			static Delegate GetOnPridanexInitializedHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_OnPridanexInitialized with the (JNIEnv,
				// this) shape Java native methods use. Native registration looks this method up
				// through the connector string.
				if (cb_onPridanexInitialized == null)
					cb_onPridanexInitialized = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPridanexInitialized);
				return cb_onPridanexInitialized;
			}

			/// <summary>
			/// Entry point when Java calls onPridanexInitialized on an object backed by managed
			/// code. It finds the managed listener and calls its OnPridanexInitialized, which for
			/// the implementor raises Handler.
			/// </summary>
			static void n_OnPridanexInitialized (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves native__this with the JNI call frame that owns it. Taking
				// ownership here would delete a reference Java still holds.
				global::Com.Pridanex.Pridanex.IOnPridanexInitializedListener __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnPridanexInitializedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPridanexInitialized ();
			}

#pragma warning disable 0169
			/// <summary>
			/// Per-instance method ID, because class_ref is the per-instance runtime class.
			/// </summary>
			IntPtr id_onPridanexInitialized;
#pragma warning restore 0169
			/// <summary>
			/// Used when C# calls a listener that came from Java. It forwards the call to the Java
			/// object's own onPridanexInitialized.
			/// </summary>
			public void OnPridanexInitialized ()
			{
				if (id_onPridanexInitialized == IntPtr.Zero)
					id_onPridanexInitialized = JNIEnv.GetMethodID (class_ref, "onPridanexInitialized", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPridanexInitialized);
			}

			/// <summary>
			/// Resolved once when the invoker type is initialized. Validate tests every handle
			/// against this interface class.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pridanex/Pridanex$OnPridanexInitializedListener");

			/// <summary>
			/// Returns the wrapped object's runtime class, unlike the outer Pridanex class, which
			/// returns a statically found class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnPridanexInitializedListenerInvoker); }
			}

		}

		/// <summary>
		/// The Java class named in Register stands for this managed type on the Java side. Java
		/// calls to its onPridanexInitialized arrive through n_OnPridanexInitialized and end in
		/// OnPridanexInitialized below.
		/// </summary>
		[Register ("mono/com/pridanex/Pridanex_OnPridanexInitializedListenerImplementor")]
		internal sealed class IOnPridanexInitializedListenerImplementor : global::Java.Lang.Object, global::Com.Pridanex.Pridanex.IOnPridanexInitializedListener {
			/// <summary>
			/// The object passed as sender to every handler. The Pridanex event accessors supply
			/// this instance.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java peer is made in two steps: StartCreateInstance with the no-argument
			/// signature supplies the handle that the base constructor takes over, then
			/// FinishCreateInstance completes construction on that handle.
			/// </summary>
			public IOnPridanexInitializedListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pridanex/Pridanex_OnPridanexInitializedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// A multicast delegate that EventHelper's lambdas add to and remove from. Null means
			/// no handler is attached.
			/// </summary>
			public global::System.EventHandler Handler;
#pragma warning restore 0649

			public void OnPridanexInitialized ()
			{
				// Copies Handler into a local first, so a concurrent removal between the null
				// check and the call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// EventHelper calls this after every removal. A true result makes it unregister the
			/// listener from Java and drop the weak reference.
			/// </summary>
			internal static bool __IsEmpty (IOnPridanexInitializedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnExperimentRunListener']"
		[Register ("com/pridanex/Pridanex$OnExperimentRunListener", "", "Com.Pridanex.Pridanex/IOnExperimentRunListenerInvoker")]
		public interface IOnExperimentRunListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnExperimentRunListener']/method[@name='onExperimentRun' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
			[Register ("onExperimentRun", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetOnExperimentRun_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Pridanex.Pridanex/IOnExperimentRunListenerInvoker, XamarinPridanex")]
			void OnExperimentRun (string p0, string p1, bool p2);

		}

		/// <summary>
		/// Same structure and reference rules as IOnPridanexInitializedListenerInvoker, for a
		/// callback with two strings and a bool.
		/// </summary>
		[global::Android.Runtime.Register ("com/pridanex/Pridanex$OnExperimentRunListener", DoNotGenerateAcw=true)]
		internal class IOnExperimentRunListenerInvoker : global::Java.Lang.Object, IOnExperimentRunListener {

			/// <summary>
			/// Holds the runtime class of the wrapped Java listener as a global reference, released
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Looks up or creates the managed wrapper for a Java OnExperimentRunListener handle.
			/// </summary>
			public static global::Com.Pridanex.Pridanex.IOnExperimentRunListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnExperimentRunListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not OnExperimentRunListener instances before the base
			/// constructor stores them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pridanex.Pridanex.OnExperimentRunListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so repeated disposal is
			/// harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the local class reference from GetObjectClass into a global one that outlives
			/// the constructor's JNI frame.
			/// </summary>
			public IOnExperimentRunListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onExperimentRun_Ljava_lang_String_Ljava_lang_String_Z;
			/// <summary>
			/// Builds the native delegate once. The Action shape (IntPtr, IntPtr, IntPtr, IntPtr,
			/// bool) is the JNI environment, this, the two string references, and the boolean.
			/// </summary>
			static Delegate GetOnExperimentRun_Ljava_lang_String_Ljava_lang_String_ZHandler ()
			{
				if (cb_onExperimentRun_Ljava_lang_String_Ljava_lang_String_Z == null)
					cb_onExperimentRun_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnExperimentRun_Ljava_lang_String_Ljava_lang_String_Z);
				return cb_onExperimentRun_Ljava_lang_String_Ljava_lang_String_Z;
			}

			/// <summary>
			/// The Java strings arrive as references owned by the JNI frame. GetString with
			/// DoNotTransfer copies them without deleting them, and the boolean arrives already as
			/// a C# bool.
			/// </summary>
			static void n_OnExperimentRun_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
			{
				global::Com.Pridanex.Pridanex.IOnExperimentRunListener __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnExperimentRunListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// For the implementor, this call builds ExperimentRunEventArgs from the three
				// values and raises Handler.
				__this.OnExperimentRun (p0, p1, p2);
			}

#pragma warning disable 0169
			IntPtr id_onExperimentRun_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning restore 0169
			/// <summary>
			/// Called when C# invokes a Java-implemented listener. The two managed strings become
			/// Java strings for the call.
			/// </summary>
			public unsafe void OnExperimentRun (string p0, string p1, bool p2)
			{
				if (id_onExperimentRun_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
					id_onExperimentRun_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onExperimentRun", "(Ljava/lang/String;Ljava/lang/String;Z)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onExperimentRun_Ljava_lang_String_Ljava_lang_String_Z, __args);
				// Both local string references are deleted after CallVoidMethod returns, in the
				// order they were created.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Interface class used by Validate for every OnExperimentRunListener handle.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pridanex/Pridanex$OnExperimentRunListener");

			/// <summary>
			/// Reports the wrapped object's runtime class, held in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnExperimentRunListenerInvoker); }
			}

		}

		/// <summary>
		/// Holds the three onExperimentRun arguments in the order Java passes them: two strings and
		/// then the boolean.
		/// </summary>
		public class ExperimentRunEventArgs : global::System.EventArgs {

			public ExperimentRunEventArgs (string p0, string p1, bool p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			string p0;

			string p1;

			bool p2;
		}

		/// <summary>
		/// Managed listener registered through SetOnExperimentRunListener. Java calls to it arrive
		/// through the invoker's native entry point and end in OnExperimentRun below.
		/// </summary>
		[Register ("mono/com/pridanex/Pridanex_OnExperimentRunListenerImplementor")]
		internal sealed class IOnExperimentRunListenerImplementor : global::Java.Lang.Object, global::Com.Pridanex.Pridanex.IOnExperimentRunListener {
			/// <summary>
			/// Sender passed to every ExperimentRun handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Created by __CreateIOnExperimentRunListenerImplementor with the Pridanex instance as
			/// sender.
			/// </summary>
			public IOnExperimentRunListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pridanex/Pridanex_OnExperimentRunListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Generic EventHandler, so every handler receives an ExperimentRunEventArgs.
			/// </summary>
			public global::System.EventHandler<ExperimentRunEventArgs> Handler;
#pragma warning restore 0649

			/// <summary>
			/// One ExperimentRunEventArgs object is built per Java callback and shared by every
			/// handler in the multicast delegate.
			/// </summary>
			public void OnExperimentRun (string p0, string p1, bool p2)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new ExperimentRunEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// True when no ExperimentRun handler is left. EventHelper then calls
			/// SetOnExperimentRunListener with null.
			/// </summary>
			internal static bool __IsEmpty (IOnExperimentRunListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnExperimentsProcessedListener']"
		[Register ("com/pridanex/Pridanex$OnExperimentsProcessedListener", "", "Com.Pridanex.Pridanex/IOnExperimentsProcessedListenerInvoker")]
		public interface IOnExperimentsProcessedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnExperimentsProcessedListener']/method[@name='onExperimentsProcessed' and count(parameter)=0]"
			[Register ("onExperimentsProcessed", "()V", "GetOnExperimentsProcessedHandler:Com.Pridanex.Pridanex/IOnExperimentsProcessedListenerInvoker, XamarinPridanex")]
			void OnExperimentsProcessed ();

		}

		/// <summary>
		/// Same structure and reference rules as IOnPridanexInitializedListenerInvoker, for the
		/// experiments-processed callback.
		/// </summary>
		[global::Android.Runtime.Register ("com/pridanex/Pridanex$OnExperimentsProcessedListener", DoNotGenerateAcw=true)]
		internal class IOnExperimentsProcessedListenerInvoker : global::Java.Lang.Object, IOnExperimentsProcessedListener {

			/// <summary>
			/// Per-instance global class reference, deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed view of a Java OnExperimentsProcessedListener handle.
			/// </summary>
			public static global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException for handles that do not implement
			/// OnExperimentsProcessedListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pridanex.Pridanex.OnExperimentsProcessedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once, then lets the base release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Same class-reference setup as the other invokers: take the local class, make it
			/// global, and delete the local.
			/// </summary>
			public IOnExperimentsProcessedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onExperimentsProcessed;
			/// <summary>
			/// Returns the cached native delegate for onExperimentsProcessed, creating it on first
			/// request.
			/// </summary>
			static Delegate GetOnExperimentsProcessedHandler ()
			{
				if (cb_onExperimentsProcessed == null)
					cb_onExperimentsProcessed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnExperimentsProcessed);
				return cb_onExperimentsProcessed;
			}

			/// <summary>
			/// Finds the managed listener for native__this without taking the reference, then calls
			/// OnExperimentsProcessed. For the implementor, this raises Handler.
			/// </summary>
			static void n_OnExperimentsProcessed (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListener __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnExperimentsProcessed ();
			}

#pragma warning disable 0169
			IntPtr id_onExperimentsProcessed;
#pragma warning restore 0169
			/// <summary>
			/// Calls the wrapped Java object's onExperimentsProcessed with no arguments.
			/// </summary>
			public void OnExperimentsProcessed ()
			{
				if (id_onExperimentsProcessed == IntPtr.Zero)
					id_onExperimentsProcessed = JNIEnv.GetMethodID (class_ref, "onExperimentsProcessed", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onExperimentsProcessed);
			}

			/// <summary>
			/// Interface class checked by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pridanex/Pridanex$OnExperimentsProcessedListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnExperimentsProcessedListenerInvoker); }
			}

		}

		/// <summary>
		/// Managed listener added through AddOnExperimentsProcessedListener and removed through
		/// RemoveOnExperimentsProcessedListener by the ExperimentsProcessed event.
		/// </summary>
		[Register ("mono/com/pridanex/Pridanex_OnExperimentsProcessedListenerImplementor")]
		internal sealed class IOnExperimentsProcessedListenerImplementor : global::Java.Lang.Object, global::Com.Pridanex.Pridanex.IOnExperimentsProcessedListener {
			object sender;

			/// <summary>
			/// Two-step Java peer creation with the no-argument signature, then the sender is
			/// recorded.
			/// </summary>
			public IOnExperimentsProcessedListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pridanex/Pridanex_OnExperimentsProcessedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Handlers attached through the ExperimentsProcessed event. Null once all have been
			/// removed.
			/// </summary>
			public global::System.EventHandler Handler;
#pragma warning restore 0649

			/// <summary>
			/// Raises Handler with a new, empty EventArgs, because the Java callback carries no
			/// data.
			/// </summary>
			public void OnExperimentsProcessed ()
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Lets EventHelper know when to call RemoveOnExperimentsProcessedListener with this
			/// implementor.
			/// </summary>
			internal static bool __IsEmpty (IOnExperimentsProcessedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnTestEnrollmentChangedListener']"
		[Register ("com/pridanex/Pridanex$OnTestEnrollmentChangedListener", "", "Com.Pridanex.Pridanex/IOnTestEnrollmentChangedListenerInvoker")]
		public interface IOnTestEnrollmentChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnTestEnrollmentChangedListener']/method[@name='onEnrolledInTest' and count(parameter)=1 and parameter[1][@type='com.pridanex.PridanexTestInfo']]"
			[Register ("onEnrolledInTest", "(Lcom/pridanex/PridanexTestInfo;)V", "GetOnEnrolledInTest_Lcom_pridanex_PridanexTestInfo_Handler:Com.Pridanex.Pridanex/IOnTestEnrollmentChangedListenerInvoker, XamarinPridanex")]
			void OnEnrolledInTest (global::Com.Pridanex.PridanexTestInfo p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnTestEnrollmentChangedListener']/method[@name='onUnenrolledInTest' and count(parameter)=2 and parameter[1][@type='com.pridanex.PridanexTestInfo'] and parameter[2][@type='com.pridanex.Pridanex.UnenrollmentReason']]"
			[Register ("onUnenrolledInTest", "(Lcom/pridanex/PridanexTestInfo;Lcom/pridanex/Pridanex$UnenrollmentReason;)V", "GetOnUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_Handler:Com.Pridanex.Pridanex/IOnTestEnrollmentChangedListenerInvoker, XamarinPridanex")]
			void OnUnenrolledInTest (global::Com.Pridanex.PridanexTestInfo p0, global::Com.Pridanex.Pridanex.UnenrollmentReason p1);

		}

		/// <summary>
		/// Invoker for the two-method enrollment interface. It hosts one native entry point and one
		/// cached delegate per Java method, and otherwise follows the same class-reference rules as
		/// the other invokers.
		/// </summary>
		[global::Android.Runtime.Register ("com/pridanex/Pridanex$OnTestEnrollmentChangedListener", DoNotGenerateAcw=true)]
		internal class IOnTestEnrollmentChangedListenerInvoker : global::Java.Lang.Object, IOnTestEnrollmentChangedListener {

			/// <summary>
			/// Runtime class of the wrapped object as a global reference. Both method IDs below are
			/// resolved against it.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pridanex.Pridanex.OnTestEnrollmentChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The validated handle is stored by the base constructor before the class reference is
			/// derived from it.
			/// </summary>
			public IOnTestEnrollmentChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onEnrolledInTest_Lcom_pridanex_PridanexTestInfo_;
			/// <summary>
			/// Builds the delegate for onEnrolledInTest once: the JNI environment, this, and one
			/// object reference.
			/// </summary>
			static Delegate GetOnEnrolledInTest_Lcom_pridanex_PridanexTestInfo_Handler ()
			{
				if (cb_onEnrolledInTest_Lcom_pridanex_PridanexTestInfo_ == null)
					cb_onEnrolledInTest_Lcom_pridanex_PridanexTestInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEnrolledInTest_Lcom_pridanex_PridanexTestInfo_);
				return cb_onEnrolledInTest_Lcom_pridanex_PridanexTestInfo_;
			}

			/// <summary>
			/// PridanexTestInfo is wrapped without taking the reference, because the JNI frame owns
			/// it for the duration of the callback.
			/// </summary>
			static void n_OnEnrolledInTest_Lcom_pridanex_PridanexTestInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Pridanex.PridanexTestInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEnrolledInTest (p0);
			}

#pragma warning disable 0169
			IntPtr id_onEnrolledInTest_Lcom_pridanex_PridanexTestInfo_;
#pragma warning restore 0169
			/// <summary>
			/// Forwards to the Java object's onEnrolledInTest, passing the test info by its handle.
			/// </summary>
			public unsafe void OnEnrolledInTest (global::Com.Pridanex.PridanexTestInfo p0)
			{
				if (id_onEnrolledInTest_Lcom_pridanex_PridanexTestInfo_ == IntPtr.Zero)
					id_onEnrolledInTest_Lcom_pridanex_PridanexTestInfo_ = JNIEnv.GetMethodID (class_ref, "onEnrolledInTest", "(Lcom/pridanex/PridanexTestInfo;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEnrolledInTest_Lcom_pridanex_PridanexTestInfo_, __args);
			}

			static Delegate cb_onUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_;
			/// <summary>
			/// Delegate for onUnenrolledInTest, taking two object references after this.
			/// </summary>
			static Delegate GetOnUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_Handler ()
			{
				if (cb_onUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_ == null)
					cb_onUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_);
				return cb_onUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_;
			}

			/// <summary>
			/// Both arguments are wrapped with DoNotTransfer before the managed OnUnenrolledInTest
			/// is called. For the implementor, that raises OnUnenrolledInTestHandler.
			/// </summary>
			static void n_OnUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Pridanex.PridanexTestInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Pridanex.Pridanex.UnenrollmentReason p1 = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.UnenrollmentReason> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnUnenrolledInTest (p0, p1);
			}

#pragma warning disable 0169
			IntPtr id_onUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_;
#pragma warning restore 0169
			/// <summary>
			/// Passes the test info and the reason constant by handle in the order of the Java
			/// signature.
			/// </summary>
			public unsafe void OnUnenrolledInTest (global::Com.Pridanex.PridanexTestInfo p0, global::Com.Pridanex.Pridanex.UnenrollmentReason p1)
			{
				if (id_onUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_ == IntPtr.Zero)
					id_onUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_ = JNIEnv.GetMethodID (class_ref, "onUnenrolledInTest", "(Lcom/pridanex/PridanexTestInfo;Lcom/pridanex/Pridanex$UnenrollmentReason;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onUnenrolledInTest_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_UnenrollmentReason_, __args);
			}

			/// <summary>
			/// Interface class that Validate checks for the enrollment listener.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pridanex/Pridanex$OnTestEnrollmentChangedListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnTestEnrollmentChangedListenerInvoker); }
			}

		}

		/// <summary>
		/// Carries the PridanexTestInfo passed to onEnrolledInTest.
		/// </summary>
		public class EnrolledInTestEventArgs : global::System.EventArgs {

			public EnrolledInTestEventArgs (global::Com.Pridanex.PridanexTestInfo p0)
			{
				this.p0 = p0;
			}

			global::Com.Pridanex.PridanexTestInfo p0;
		}

		/// <summary>
		/// Carries the test info and the UnenrollmentReason constant from onUnenrolledInTest, in
		/// that order.
		/// </summary>
		public class UnenrolledInTestEventArgs : global::System.EventArgs {

			public UnenrolledInTestEventArgs (global::Com.Pridanex.PridanexTestInfo p0, global::Com.Pridanex.Pridanex.UnenrollmentReason p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Pridanex.PridanexTestInfo p0;

			global::Com.Pridanex.Pridanex.UnenrollmentReason p1;
		}

		/// <summary>
		/// One Java-visible listener with two handler lists, one per Java callback. EnrolledInTest
		/// and UnenrolledInTest each write to their own list through the shared weak slot on
		/// Pridanex.
		/// </summary>
		[Register ("mono/com/pridanex/Pridanex_OnTestEnrollmentChangedListenerImplementor")]
		internal sealed class IOnTestEnrollmentChangedListenerImplementor : global::Java.Lang.Object, global::Com.Pridanex.Pridanex.IOnTestEnrollmentChangedListener {
			object sender;

			/// <summary>
			/// Built only by __CreateIOnTestEnrollmentChangedListenerImplementor, for whichever
			/// enrollment event is added first.
			/// </summary>
			public IOnTestEnrollmentChangedListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pridanex/Pridanex_OnTestEnrollmentChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Handlers from the EnrolledInTest event. An enrollment callback with no handlers here
			/// does nothing, even if unenrollment handlers exist.
			/// </summary>
			public global::System.EventHandler<EnrolledInTestEventArgs> OnEnrolledInTestHandler;
#pragma warning restore 0649

			public void OnEnrolledInTest (global::Com.Pridanex.PridanexTestInfo p0)
			{
				// Local copy so a concurrent removal cannot null the delegate between the check
				// and the call.
				var __h = OnEnrolledInTestHandler;
				if (__h != null)
					__h (sender, new EnrolledInTestEventArgs (p0));
			}

#pragma warning disable 0649
			/// <summary>
			/// Handlers from the UnenrolledInTest event, kept apart from the enrollment handlers.
			/// </summary>
			public global::System.EventHandler<UnenrolledInTestEventArgs> OnUnenrolledInTestHandler;
#pragma warning restore 0649

			public void OnUnenrolledInTest (global::Com.Pridanex.PridanexTestInfo p0, global::Com.Pridanex.Pridanex.UnenrollmentReason p1)
			{
				// Raises only the unenrollment handlers, each receiving the same
				// UnenrolledInTestEventArgs.
				var __h = OnUnenrolledInTestHandler;
				if (__h != null)
					__h (sender, new UnenrolledInTestEventArgs (p0, p1));
			}

			/// <summary>
			/// True only when both lists are empty. With one enrolled handler and no unenrolled
			/// ones it returns false, so the listener stays registered with Java.
			/// </summary>
			internal static bool __IsEmpty (IOnTestEnrollmentChangedListenerImplementor value)
			{
				return value.OnEnrolledInTestHandler == null && value.OnUnenrolledInTestHandler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnTestRunListener']"
		[Register ("com/pridanex/Pridanex$OnTestRunListener", "", "Com.Pridanex.Pridanex/IOnTestRunListenerInvoker")]
		public interface IOnTestRunListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/interface[@name='Pridanex.OnTestRunListener']/method[@name='onTestRun' and count(parameter)=2 and parameter[1][@type='com.pridanex.PridanexTestInfo'] and parameter[2][@type='com.pridanex.Pridanex.IsFirstTestRun']]"
			[Register ("onTestRun", "(Lcom/pridanex/PridanexTestInfo;Lcom/pridanex/Pridanex$IsFirstTestRun;)V", "GetOnTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_Handler:Com.Pridanex.Pridanex/IOnTestRunListenerInvoker, XamarinPridanex")]
			void OnTestRun (global::Com.Pridanex.PridanexTestInfo p0, global::Com.Pridanex.Pridanex.IsFirstTestRun p1);

		}

		/// <summary>
		/// Same structure and reference rules as IOnPridanexInitializedListenerInvoker, for the
		/// test-run callback.
		/// </summary>
		[global::Android.Runtime.Register ("com/pridanex/Pridanex$OnTestRunListener", DoNotGenerateAcw=true)]
		internal class IOnTestRunListenerInvoker : global::Java.Lang.Object, IOnTestRunListener {

			/// <summary>
			/// Global reference to the runtime class of the wrapped test-run listener.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Pridanex.Pridanex.IOnTestRunListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnTestRunListener> (handle, transfer);
			}

			/// <summary>
			/// Throws before construction continues if the handle is not an OnTestRunListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pridanex.Pridanex.OnTestRunListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Derives and keeps the wrapped object's class for the method lookup in OnTestRun.
			/// </summary>
			public IOnTestRunListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_;
			/// <summary>
			/// Creates the native delegate for onTestRun once and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetOnTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_Handler ()
			{
				if (cb_onTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_ == null)
					cb_onTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_);
				return cb_onTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_;
			}

			/// <summary>
			/// Wraps the test info and the IsFirstTestRun constant without taking their references,
			/// then calls OnTestRun on the managed listener.
			/// </summary>
			static void n_OnTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Pridanex.Pridanex.IOnTestRunListener __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IOnTestRunListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Pridanex.PridanexTestInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Pridanex.Pridanex.IsFirstTestRun p1 = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.IsFirstTestRun> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnTestRun (p0, p1);
			}

#pragma warning disable 0169
			IntPtr id_onTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_;
#pragma warning restore 0169
			/// <summary>
			/// Passes the two arguments by handle to the wrapped Java object's onTestRun.
			/// </summary>
			public unsafe void OnTestRun (global::Com.Pridanex.PridanexTestInfo p0, global::Com.Pridanex.Pridanex.IsFirstTestRun p1)
			{
				if (id_onTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_ == IntPtr.Zero)
					id_onTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_ = JNIEnv.GetMethodID (class_ref, "onTestRun", "(Lcom/pridanex/PridanexTestInfo;Lcom/pridanex/Pridanex$IsFirstTestRun;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTestRun_Lcom_pridanex_PridanexTestInfo_Lcom_pridanex_Pridanex_IsFirstTestRun_, __args);
			}

			/// <summary>
			/// Class checked by Validate for test-run listener handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pridanex/Pridanex$OnTestRunListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnTestRunListenerInvoker); }
			}

		}

		/// <summary>
		/// Carries the PridanexTestInfo and the IsFirstTestRun constant that onTestRun delivered.
		/// </summary>
		public class TestRunEventArgs : global::System.EventArgs {

			public TestRunEventArgs (global::Com.Pridanex.PridanexTestInfo p0, global::Com.Pridanex.Pridanex.IsFirstTestRun p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Com.Pridanex.PridanexTestInfo p0;

			global::Com.Pridanex.Pridanex.IsFirstTestRun p1;
		}

		/// <summary>
		/// Java-visible listener behind the TestRun event, registered through SetOnTestRunListener.
		/// </summary>
		[Register ("mono/com/pridanex/Pridanex_OnTestRunListenerImplementor")]
		internal sealed class IOnTestRunListenerImplementor : global::Java.Lang.Object, global::Com.Pridanex.Pridanex.IOnTestRunListener {
			object sender;

			/// <summary>
			/// Creates the Java peer in two steps and records the Pridanex instance as sender.
			/// </summary>
			public IOnTestRunListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pridanex/Pridanex_OnTestRunListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Handlers from the TestRun event. Null means the listener is about to be cleared.
			/// </summary>
			public global::System.EventHandler<TestRunEventArgs> Handler;
#pragma warning restore 0649

			/// <summary>
			/// Builds one TestRunEventArgs per callback and passes it to every handler.
			/// </summary>
			public void OnTestRun (global::Com.Pridanex.PridanexTestInfo p0, global::Com.Pridanex.Pridanex.IsFirstTestRun p1)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new TestRunEventArgs (p0, p1));
			}

			/// <summary>
			/// EventHelper calls SetOnTestRunListener with null when this returns true.
			/// </summary>
			internal static bool __IsEmpty (IOnTestRunListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.UnenrollmentReason']"
		[global::Android.Runtime.Register ("com/pridanex/Pridanex$UnenrollmentReason", DoNotGenerateAcw=true)]
		public sealed class UnenrollmentReason : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.UnenrollmentReason']/field[@name='CUSTOMER_USER_ID_CHANGED']"
			[Register ("CUSTOMER_USER_ID_CHANGED")]
			public static global::Com.Pridanex.Pridanex.UnenrollmentReason CustomerUserIdChanged {
				// Each constant read returns a managed wrapper for the Java enum value. It takes
				// ownership of the fresh local reference, and only the field ID stays cached.
				get {
					if (CUSTOMER_USER_ID_CHANGED_jfieldId == IntPtr.Zero)
						CUSTOMER_USER_ID_CHANGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUSTOMER_USER_ID_CHANGED", "Lcom/pridanex/Pridanex$UnenrollmentReason;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, CUSTOMER_USER_ID_CHANGED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.UnenrollmentReason> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CUSTOMER_USER_ID_CHANGED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.UnenrollmentReason']/field[@name='EXPERIMENT_STOPPED']"
			[Register ("EXPERIMENT_STOPPED")]
			public static global::Com.Pridanex.Pridanex.UnenrollmentReason ExperimentStopped {
				// Reads EXPERIMENT_STOPPED through its own cached field ID, in the same way as
				// CustomerUserIdChanged.
				get {
					if (EXPERIMENT_STOPPED_jfieldId == IntPtr.Zero)
						EXPERIMENT_STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPERIMENT_STOPPED", "Lcom/pridanex/Pridanex$UnenrollmentReason;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, EXPERIMENT_STOPPED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.UnenrollmentReason> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr EXPERIMENT_STOPPED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.UnenrollmentReason']/field[@name='EXPERIMENT_WINNER_SELECTED']"
			[Register ("EXPERIMENT_WINNER_SELECTED")]
			public static global::Com.Pridanex.Pridanex.UnenrollmentReason ExperimentWinnerSelected {
				// EXPERIMENT_WINNER_SELECTED, with the descriptor naming the nested enum type
				// itself.
				get {
					if (EXPERIMENT_WINNER_SELECTED_jfieldId == IntPtr.Zero)
						EXPERIMENT_WINNER_SELECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPERIMENT_WINNER_SELECTED", "Lcom/pridanex/Pridanex$UnenrollmentReason;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, EXPERIMENT_WINNER_SELECTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.UnenrollmentReason> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr EXPERIMENT_WINNER_SELECTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.UnenrollmentReason']/field[@name='OTHER']"
			[Register ("OTHER")]
			public static global::Com.Pridanex.Pridanex.UnenrollmentReason Other {
				// The OTHER constant, resolved by name on first access.
				get {
					if (OTHER_jfieldId == IntPtr.Zero)
						OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lcom/pridanex/Pridanex$UnenrollmentReason;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, OTHER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.UnenrollmentReason> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr OTHER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.UnenrollmentReason']/field[@name='REASON_UNKNOWN']"
			[Register ("REASON_UNKNOWN")]
			public static global::Com.Pridanex.Pridanex.UnenrollmentReason ReasonUnknown {
				// The REASON_UNKNOWN constant, resolved by name on first access.
				get {
					if (REASON_UNKNOWN_jfieldId == IntPtr.Zero)
						REASON_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REASON_UNKNOWN", "Lcom/pridanex/Pridanex$UnenrollmentReason;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, REASON_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.UnenrollmentReason> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr REASON_UNKNOWN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.UnenrollmentReason']/field[@name='VARIANT_CHANGED']"
			[Register ("VARIANT_CHANGED")]
			public static global::Com.Pridanex.Pridanex.UnenrollmentReason VariantChanged {
				// The VARIANT_CHANGED constant, resolved by name on first access.
				get {
					if (VARIANT_CHANGED_jfieldId == IntPtr.Zero)
						VARIANT_CHANGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VARIANT_CHANGED", "Lcom/pridanex/Pridanex$UnenrollmentReason;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, VARIANT_CHANGED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.UnenrollmentReason> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VARIANT_CHANGED_jfieldId;
			/// <summary>
			/// Class handle kept apart from the outer Pridanex class and from IsFirstTestRun. Each
			/// nested enum resolves its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves com/pridanex/Pridanex$UnenrollmentReason once, on the first use of any
			/// member of this enum.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/pridanex/Pridanex$UnenrollmentReason", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UnenrollmentReason); }
			}

			/// <summary>
			/// Internal, so wrappers are only created by the runtime from handles of existing
			/// constants.
			/// </summary>
			internal UnenrollmentReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.UnenrollmentReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/pridanex/Pridanex$UnenrollmentReason;", "")]
			public static unsafe global::Com.Pridanex.Pridanex.UnenrollmentReason ValueOf (string p0)
			{
				// ValueOf("OTHER") returns the wrapper for the OTHER constant. The argument must
				// be a constant's exact Java name.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/pridanex/Pridanex$UnenrollmentReason;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Pridanex.Pridanex.UnenrollmentReason __ret = global::Java.Lang.Object.GetObject<global::Com.Pridanex.Pridanex.UnenrollmentReason> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='Pridanex.UnenrollmentReason']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/pridanex/Pridanex$UnenrollmentReason;", "")]
			public static unsafe global::Com.Pridanex.Pridanex.UnenrollmentReason[] Values ()
			{
				// The Java values() array comes back in declaration order. GetArray copies it into
				// a managed UnenrollmentReason[] and frees the array's local reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/pridanex/Pridanex$UnenrollmentReason;");
				return (global::Com.Pridanex.Pridanex.UnenrollmentReason[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pridanex.Pridanex.UnenrollmentReason));
			}

		}
	}
}
