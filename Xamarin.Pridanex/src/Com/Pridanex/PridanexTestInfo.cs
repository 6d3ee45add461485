/*
 * Exposes a Java PridanexTestInfo object to managed code and lets managed subclasses override its
 * getters. The thirteen-argument constructor builds the Java instance and binds it to this peer.
 * Each property or method then looks up a Java method ID once, keeps it in a static field and
 * calls through JNI on Handle. Calls also run the other way: each Register attribute names a
 * Get...Handler method, which gives Java a delegate to an n_ method that finds the managed peer
 * and returns its value. All static ID and delegate fields start as zero or null and are filled on
 * first use.
 */
using System;
using Android.Runtime;

namespace Com.Pridanex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']"
	[global::Android.Runtime.Register ("com/pridanex/PridanexTestInfo", DoNotGenerateAcw=true)]
	public class PridanexTestInfo : global::Java.Lang.Object {
				/// <summary>
				/// Holds the Java class reference once FindClass has resolved it. "new" keeps it
				/// apart from the same-named base field, so this type caches its own class.
				/// </summary>
				internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves com/pridanex/PridanexTestInfo on the first read and returns the cached
		/// reference afterwards, so every method-ID lookup below runs against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pridanex/PridanexTestInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base the Java class to bind against. The getters below pass it to their
		/// nonvirtual calls when the runtime type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every getter compares this with GetType() to choose between a virtual and a nonvirtual
		/// Java call. An exact PridanexTestInfo instance takes the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PridanexTestInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected PridanexTestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, fetched once by the exact-type path and reused by later
		/// constructions.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Long_Lcom_pridanex_PridanexTestType_Ljava_lang_String_JLjava_util_Date_Ljava_util_Date_ZIIILjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/constructor[@name='PridanexTestInfo' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='com.pridanex.PridanexTestType'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='long'] and parameter[6][@type='java.util.Date'] and parameter[7][@type='java.util.Date'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Long;Lcom/pridanex/PridanexTestType;Ljava/lang/String;JLjava/util/Date;Ljava/util/Date;ZIIILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PridanexTestInfo (string p0, global::Java.Lang.Long p1, global::Com.Pridanex.PridanexTestType p2, string p3, long p4, global::Java.Util.Date p5, global::Java.Util.Date p6, bool p7, int p8, int p9, int p10, string p11, string p12)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The four managed strings become JNI local references here. p1, p2, p5 and p6 are
			// already Java objects and go into JValue as they are.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p11 = JNIEnv.NewString (p11);
			IntPtr native_p12 = JNIEnv.NewString (p12);
			// The finally block releases the four string references even when instance creation
			// throws.
			try {
				// There are thirteen slots, one per parameter in signature order. For example,
				// slot 4 carries the long p4 for J, slot 7 the bool p7 for Z, and slots 8 to 10
				// the three ints for III.
				JValue* __args = stackalloc JValue [13];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				__args [10] = new JValue (p10);
				__args [11] = new JValue (native_p11);
				__args [12] = new JValue (native_p12);
				// A managed subclass has its own Java type, so creation goes through GetType()
				// with the same signature and arguments instead of the cached PridanexTestInfo
				// constructor ID.
				if (GetType () != typeof (PridanexTestInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Long;Lcom/pridanex/PridanexTestType;Ljava/lang/String;JLjava/util/Date;Ljava/util/Date;ZIIILjava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Long;Lcom/pridanex/PridanexTestType;Ljava/lang/String;JLjava/util/Date;Ljava/util/Date;ZIIILjava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// On the exact-type path, <init> is looked up once on class_ref and kept for later
				// instances.
				if (id_ctor_Ljava_lang_String_Ljava_lang_Long_Lcom_pridanex_PridanexTestType_Ljava_lang_String_JLjava_util_Date_Ljava_util_Date_ZIIILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_Long_Lcom_pridanex_PridanexTestType_Ljava_lang_String_JLjava_util_Date_Ljava_util_Date_ZIIILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Long;Lcom/pridanex/PridanexTestType;Ljava/lang/String;JLjava/util/Date;Ljava/util/Date;ZIIILjava/lang/String;Ljava/lang/String;)V");
				// TransferLocalRef hands this peer the local reference that StartCreateInstance
				// returns. FinishCreateInstance then completes construction of that same object
				// with __args.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Long_Lcom_pridanex_PridanexTestType_Ljava_lang_String_JLjava_util_Date_Ljava_util_Date_ZIIILjava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Long_Lcom_pridanex_PridanexTestType_Ljava_lang_String_JLjava_util_Date_Ljava_util_Date_ZIIILjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Once construction has finished, the string local references are no longer
				// needed. Deleting them keeps the JNI local reference table from growing across
				// repeated constructions.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p11);
				JNIEnv.DeleteLocalRef (native_p12);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getAnonymousUserId. It stays null until
		/// GetGetAnonymousUserIdHandler first runs.
		/// </summary>
		static Delegate cb_getAnonymousUserId;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named by the third Register argument on the getter below. It wraps
		/// n_GetAnonymousUserId in a delegate once and returns that same delegate afterwards.
		/// </summary>
		static Delegate GetGetAnonymousUserIdHandler ()
		{
			if (cb_getAnonymousUserId == null)
				cb_getAnonymousUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnonymousUserId);
			return cb_getAnonymousUserId;
		}

		/// <summary>
		/// Entry point when Java calls getAnonymousUserId on a managed subclass. It finds the peer
		/// for native__this without taking ownership and reads the property, which the subclass may
		/// override. The string goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAnonymousUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AnonymousUserId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call to getAnonymousUserId, looked up on the first read.
		/// </summary>
		static IntPtr id_getAnonymousUserId;
		public virtual unsafe string AnonymousUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getAnonymousUserId' and count(parameter)=0]"
			[Register ("getAnonymousUserId", "()Ljava/lang/String;", "GetGetAnonymousUserIdHandler")]
			get {
				// The cached ID comes from class_ref, so it serves every instance of this Java
				// class and of its subclasses.
				if (id_getAnonymousUserId == IntPtr.Zero)
					id_getAnonymousUserId = JNIEnv.GetMethodID (class_ref, "getAnonymousUserId", "()Ljava/lang/String;");
				// For the exact type, a virtual call lets Java dispatch normally. For a subclass,
				// a nonvirtual call on ThresholdClass runs the Java implementation directly; a
				// virtual call could reach the subclass's Java override, which calls
				// n_GetAnonymousUserId and then this getter again. Example: a subclass whose
				// override returns base.AnonymousUserId reaches the else branch and gets the Java
				// value. GetString converts the returned reference and, because of
				// TransferLocalRef, releases it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAnonymousUserId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnonymousUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the same cached-delegate scheme as cb_getAnonymousUserId, here for
		/// getPridanexTestType.
		/// </summary>
		static Delegate cb_getPridanexTestType;
#pragma warning disable 0169
		static Delegate GetGetPridanexTestTypeHandler ()
		{
			if (cb_getPridanexTestType == null)
				cb_getPridanexTestType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPridanexTestType);
			return cb_getPridanexTestType;
		}

		static IntPtr n_GetPridanexTestType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects an object handle rather than a managed reference, so the managed
			// PridanexTestType is returned as a new local reference to its Java object.
			return JNIEnv.ToLocalJniHandle (__this.PridanexTestType);
		}
#pragma warning restore 0169

		static IntPtr id_getPridanexTestType;
		public virtual unsafe global::Com.Pridanex.PridanexTestType PridanexTestType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getPridanexTestType' and count(parameter)=0]"
			[Register ("getPridanexTestType", "()Lcom/pridanex/PridanexTestType;", "GetGetPridanexTestTypeHandler")]
			get {
				if (id_getPridanexTestType == IntPtr.Zero)
					id_getPridanexTestType = JNIEnv.GetMethodID (class_ref, "getPridanexTestType", "()Lcom/pridanex/PridanexTestType;");
				// The branch choice follows the same rule as AnonymousUserId. GetObject takes
				// ownership of the returned local reference and produces the managed
				// PridanexTestType wrapper for it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestType> (JNIEnv.CallObjectMethod  (Handle, id_getPridanexTestType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPridanexTestType", "()Lcom/pridanex/PridanexTestType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrentPhase;
#pragma warning disable 0169
		static Delegate GetGetCurrentPhaseHandler ()
		{
			// getCurrentPhase returns a primitive int, so the delegate returns int and neither
			// side creates or releases a reference.
			if (cb_getCurrentPhase == null)
				cb_getCurrentPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPhase);
			return cb_getCurrentPhase;
		}

		static int n_GetCurrentPhase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is returned to Java unchanged; there is no string or object conversion as in
			// the reference-returning getters.
			return __this.CurrentPhase;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentPhase;
		public virtual unsafe int CurrentPhase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getCurrentPhase' and count(parameter)=0]"
			[Register ("getCurrentPhase", "()I", "GetGetCurrentPhaseHandler")]
			get {
				if (id_getCurrentPhase == IntPtr.Zero)
					id_getCurrentPhase = JNIEnv.GetMethodID (class_ref, "getCurrentPhase", "()I");
				// CallIntMethod hands back the value directly, so no GetString or GetObject step
				// follows.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentPhase);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPhase", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getCustomerUserId, filled by GetGetCustomerUserIdHandler on its first
		/// call.
		/// </summary>
		static Delegate cb_getCustomerUserId;
#pragma warning disable 0169
		static Delegate GetGetCustomerUserIdHandler ()
		{
			if (cb_getCustomerUserId == null)
				cb_getCustomerUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomerUserId);
			return cb_getCustomerUserId;
		}

		static IntPtr n_GetCustomerUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in n_GetAnonymousUserId, the managed string goes back to Java as a new local
			// reference.
			return JNIEnv.NewString (__this.CustomerUserId);
		}
#pragma warning restore 0169

		static IntPtr id_getCustomerUserId;
		public virtual unsafe string CustomerUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getCustomerUserId' and count(parameter)=0]"
			[Register ("getCustomerUserId", "()Ljava/lang/String;", "GetGetCustomerUserIdHandler")]
			get {
				if (id_getCustomerUserId == IntPtr.Zero)
					id_getCustomerUserId = JNIEnv.GetMethodID (class_ref, "getCustomerUserId", "()Ljava/lang/String;");
				// Uses the same virtual or nonvirtual split as AnonymousUserId, and the returned
				// string reference is released after conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomerUserId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomerUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCycle;
#pragma warning disable 0169
		static Delegate GetGetCycleHandler ()
		{
			// getCycle is another primitive int getter, so the delegate signature matches
			// n_GetCurrentPhase.
			if (cb_getCycle == null)
				cb_getCycle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCycle);
			return cb_getCycle;
		}

		static int n_GetCycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cycle;
		}
#pragma warning restore 0169

		static IntPtr id_getCycle;
		public virtual unsafe int Cycle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getCycle' and count(parameter)=0]"
			[Register ("getCycle", "()I", "GetGetCycleHandler")]
			get {
				if (id_getCycle == IntPtr.Zero)
					id_getCycle = JNIEnv.GetMethodID (class_ref, "getCycle", "()I");
				// The subclass branch looks up getCycle again on ThresholdClass instead of reusing
				// id_getCycle.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCycle);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCycle", "()I"));
			}
		}

		static Delegate cb_getEnrolledVariantId;
#pragma warning disable 0169
		static Delegate GetGetEnrolledVariantIdHandler ()
		{
			// The Func returns long to match the J return in the ()J signature.
			if (cb_getEnrolledVariantId == null)
				cb_getEnrolledVariantId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEnrolledVariantId);
			return cb_getEnrolledVariantId;
		}

		static long n_GetEnrolledVariantId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnrolledVariantId;
		}
#pragma warning restore 0169

		static IntPtr id_getEnrolledVariantId;
		public virtual unsafe long EnrolledVariantId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getEnrolledVariantId' and count(parameter)=0]"
			[Register ("getEnrolledVariantId", "()J", "GetGetEnrolledVariantIdHandler")]
			get {
				if (id_getEnrolledVariantId == IntPtr.Zero)
					id_getEnrolledVariantId = JNIEnv.GetMethodID (class_ref, "getEnrolledVariantId", "()J");
				// CallLongMethod returns a 64-bit value. Unlike TestId, no boxed Java object is
				// involved.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getEnrolledVariantId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEnrolledVariantId", "()J"));
			}
		}

		static Delegate cb_getEnrolledVariantName;
#pragma warning disable 0169
		static Delegate GetGetEnrolledVariantNameHandler ()
		{
			if (cb_getEnrolledVariantName == null)
				cb_getEnrolledVariantName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnrolledVariantName);
			return cb_getEnrolledVariantName;
		}

		static IntPtr n_GetEnrolledVariantName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The variant name goes to Java as a new local string reference, the same as the other
			// string getters.
			return JNIEnv.NewString (__this.EnrolledVariantName);
		}
#pragma warning restore 0169

		static IntPtr id_getEnrolledVariantName;
		public virtual unsafe string EnrolledVariantName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getEnrolledVariantName' and count(parameter)=0]"
			[Register ("getEnrolledVariantName", "()Ljava/lang/String;", "GetGetEnrolledVariantNameHandler")]
			get {
				if (id_getEnrolledVariantName == IntPtr.Zero)
					id_getEnrolledVariantName = JNIEnv.GetMethodID (class_ref, "getEnrolledVariantName", "()Ljava/lang/String;");
				// The returned string reference is converted and then released, because of
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEnrolledVariantName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEnrolledVariantName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getParticipationPhase;
#pragma warning disable 0169
		static Delegate GetGetParticipationPhaseHandler ()
		{
			// getParticipationPhase returns int, so the delegate and n_GetParticipationPhase pass
			// the value straight through.
			if (cb_getParticipationPhase == null)
				cb_getParticipationPhase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetParticipationPhase);
			return cb_getParticipationPhase;
		}

		static int n_GetParticipationPhase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParticipationPhase;
		}
#pragma warning restore 0169

		static IntPtr id_getParticipationPhase;
		public virtual unsafe int ParticipationPhase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getParticipationPhase' and count(parameter)=0]"
			[Register ("getParticipationPhase", "()I", "GetGetParticipationPhaseHandler")]
			get {
				if (id_getParticipationPhase == IntPtr.Zero)
					id_getParticipationPhase = JNIEnv.GetMethodID (class_ref, "getParticipationPhase", "()I");
				// Uses the same exact-type test as the other getters. A subclass gets the Java
				// implementation through the nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getParticipationPhase);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParticipationPhase", "()I"));
			}
		}

		static Delegate cb_getTestEnrolledDate;
#pragma warning disable 0169
		static Delegate GetGetTestEnrolledDateHandler ()
		{
			if (cb_getTestEnrolledDate == null)
				cb_getTestEnrolledDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTestEnrolledDate);
			return cb_getTestEnrolledDate;
		}

		static IntPtr n_GetTestEnrolledDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Java.Util.Date is returned as a new local reference to its Java object,
			// not as a System.DateTime.
			return JNIEnv.ToLocalJniHandle (__this.TestEnrolledDate);
		}
#pragma warning restore 0169

		static IntPtr id_getTestEnrolledDate;
		public virtual unsafe global::Java.Util.Date TestEnrolledDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getTestEnrolledDate' and count(parameter)=0]"
			[Register ("getTestEnrolledDate", "()Ljava/util/Date;", "GetGetTestEnrolledDateHandler")]
			get {
				if (id_getTestEnrolledDate == IntPtr.Zero)
					id_getTestEnrolledDate = JNIEnv.GetMethodID (class_ref, "getTestEnrolledDate", "()Ljava/util/Date;");
				// GetObject wraps the returned java.util.Date reference as a Java.Util.Date and
				// takes ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getTestEnrolledDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTestEnrolledDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTestId;
#pragma warning disable 0169
		static Delegate GetGetTestIdHandler ()
		{
			if (cb_getTestId == null)
				cb_getTestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTestId);
			return cb_getTestId;
		}

		static IntPtr n_GetTestId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TestId is a Java object, so it goes back to Java as a handle through
			// ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.TestId);
		}
#pragma warning restore 0169

		static IntPtr id_getTestId;
		/// <summary>
		/// Java.Lang.Long is a boxed Java object, not a C# long. Unlike EnrolledVariantId, it is
		/// read through CallObjectMethod and wrapped with GetObject.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long TestId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getTestId' and count(parameter)=0]"
			[Register ("getTestId", "()Ljava/lang/Long;", "GetGetTestIdHandler")]
			get {
				if (id_getTestId == IntPtr.Zero)
					id_getTestId = JNIEnv.GetMethodID (class_ref, "getTestId", "()Ljava/lang/Long;");
				// The returned Long reference is adopted by GetObject through TransferLocalRef on
				// both branches.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getTestId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTestId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTestName;
#pragma warning disable 0169
		static Delegate GetGetTestNameHandler ()
		{
			if (cb_getTestName == null)
				cb_getTestName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTestName);
			return cb_getTestName;
		}

		static IntPtr n_GetTestName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The test name goes back to Java as a new local string reference, the same as the
			// other string getters.
			return JNIEnv.NewString (__this.TestName);
		}
#pragma warning restore 0169

		static IntPtr id_getTestName;
		public virtual unsafe string TestName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getTestName' and count(parameter)=0]"
			[Register ("getTestName", "()Ljava/lang/String;", "GetGetTestNameHandler")]
			get {
				if (id_getTestName == IntPtr.Zero)
					id_getTestName = JNIEnv.GetMethodID (class_ref, "getTestName", "()Ljava/lang/String;");
				// The branch choice and string handling match AnonymousUserId.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTestName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTestName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTestStartedDate;
#pragma warning disable 0169
		static Delegate GetGetTestStartedDateHandler ()
		{
			if (cb_getTestStartedDate == null)
				cb_getTestStartedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTestStartedDate);
			return cb_getTestStartedDate;
		}

		static IntPtr n_GetTestStartedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the started date to Java as a local object handle, the same as
			// n_GetTestEnrolledDate.
			return JNIEnv.ToLocalJniHandle (__this.TestStartedDate);
		}
#pragma warning restore 0169

		static IntPtr id_getTestStartedDate;
		public virtual unsafe global::Java.Util.Date TestStartedDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='getTestStartedDate' and count(parameter)=0]"
			[Register ("getTestStartedDate", "()Ljava/util/Date;", "GetGetTestStartedDateHandler")]
			get {
				if (id_getTestStartedDate == IntPtr.Zero)
					id_getTestStartedDate = JNIEnv.GetMethodID (class_ref, "getTestStartedDate", "()Ljava/util/Date;");
				// GetObject wraps the returned java.util.Date reference as a Java.Util.Date and
				// takes ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getTestStartedDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTestStartedDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_userHasParticipated;
#pragma warning disable 0169
		static Delegate GetUserHasParticipatedHandler ()
		{
			// userHasParticipated returns a boolean, so the delegate is typed Func<IntPtr, IntPtr,
			// bool>.
			if (cb_userHasParticipated == null)
				cb_userHasParticipated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UserHasParticipated);
			return cb_userHasParticipated;
		}

		static bool n_UserHasParticipated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexTestInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This member is a method rather than a property, so the callback invokes
			// UserHasParticipated() and returns its bool to Java unchanged.
			return __this.UserHasParticipated ();
		}
#pragma warning restore 0169

		static IntPtr id_userHasParticipated;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexTestInfo']/method[@name='userHasParticipated' and count(parameter)=0]"
		[Register ("userHasParticipated", "()Z", "GetUserHasParticipatedHandler")]
		public virtual unsafe bool UserHasParticipated ()
		{
			if (id_userHasParticipated == IntPtr.Zero)
				id_userHasParticipated = JNIEnv.GetMethodID (class_ref, "userHasParticipated", "()Z");
			// Uses the same virtual or nonvirtual choice as the getters, with CallBooleanMethod
			// for the Z return type.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_userHasParticipated);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "userHasParticipated", "()Z"));
		}
	}
}
