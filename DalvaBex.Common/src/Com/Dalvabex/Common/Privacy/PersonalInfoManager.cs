/*
 * Exposes a Java privacy class to C# by forwarding a constructor, three properties and a set of
 * methods across JNI to the Java object held in Handle. Each property and method caches its Java
 * method ID in a static field on first use, then calls Java virtually when the instance is exactly
 * PersonalInfoManager and nonvirtually against ThresholdClass when it is a managed subclass. Calls
 * from Java run the other way: each Get…Handler builds a cached delegate around an n_ method,
 * which finds the managed peer for the Java this pointer and calls the virtual C# member, so a
 * subclass override answers. Java objects returned to C# are wrapped with GetObject, which takes
 * over the returned local reference.
 */
using System;
using Android.Runtime;

namespace Com.Dalvabex.Common.Privacy {

/// <summary>
/// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java wrapper class is
/// emitted for this type itself, only for managed subclasses of it.
/// </summary>
[global::Android.Runtime.Register ("com/dalvabex/common/privacy/PersonalInfoManager", DoNotGenerateAcw=true)]
public class PersonalInfoManager : global::Java.Lang.Object {

	/// <summary>
	/// Filled by FindClass on first use and passed by ref, so later reads of class_ref reuse it
	/// instead of searching again; new hides the base field so this class keeps its own cache.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/dalvabex/common/privacy/PersonalInfoManager", ref java_class_handle);
		}
	}

	/// <summary>
	/// The Java class that nonvirtual calls target when a managed subclass invokes one of the
	/// members below.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Compared with GetType() in every member: equal means a plain PersonalInfoManager, unequal
	/// means a managed subclass that may override the member.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (PersonalInfoManager); }
	}

	/// <summary>
	/// Wraps an existing Java object rather than creating one; transfer says whether this wrapper
	/// takes over javaReference or leaves it with the caller, and GetObject relies on this
	/// constructor when it needs a new wrapper.
	/// </summary>
	protected PersonalInfoManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// ID of the three-argument Java constructor, resolved on the first exact-type construction;
	/// IntPtr.Zero means not yet looked up.
	/// </summary>
	static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_dalvabex_common_SdkInitializationListener_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/constructor[@name='PersonalInfoManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.dalvabex.common.SdkInitializationListener']]"
	[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/common/SdkInitializationListener;)V", "")]
	public unsafe PersonalInfoManager (global::Android.Content.Context? p0, string? p1, global::DalvaBex.Common.ISdkInitializationListener? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero Handle means a Java peer is already attached, so creating another Java
		// instance would leave two Java objects behind one managed object.
		if (Handle != IntPtr.Zero)
			return;

		// The C# string must become a Java string before it can go into a JValue; the local
		// reference this creates is freed in the finally block whether construction succeeds or
		// throws.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			// Three stack slots filled in signature order (Context, String,
			// SdkInitializationListener); swapping them would hand Java arguments of the wrong
			// type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// A managed subclass needs a Java instance of its own Java wrapper type, so the
			// runtime is given GetType() and the signature and resolves class and constructor
			// itself.
			if (GetType () != typeof (PersonalInfoManager)) {
				// StartCreateInstance only allocates the Java object; SetHandle with
				// TransferLocalRef makes that reference the handle this wrapper owns before any
				// Java constructor code runs.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/common/SdkInitializationListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already-attached object, so Java code that
				// calls overridden members during construction can reach this managed instance.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/common/SdkInitializationListener;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is looked up on class_ref once and reused for
			// every later construction.
			if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_dalvabex_common_SdkInitializationListener_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_dalvabex_common_SdkInitializationListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/dalvabex/common/SdkInitializationListener;)V");
			// Same allocate-then-construct pair as the subclass branch, but driven by the cached
			// class reference and constructor ID instead of a lookup by type.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_dalvabex_common_SdkInitializationListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_dalvabex_common_SdkInitializationListener_, __args);
		} finally {
			// The Java string is needed only for the constructor call; deleting it keeps repeated
			// constructions on one thread from piling up local references, whichever branch
			// returned.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Null until the runtime first asks for the handler; holding the delegate in a static field
	/// keeps it alive while Java uses the native entry built from it.
	/// </summary>
	static Delegate? cb_getConsentData;
#pragma warning disable 0169
	/// <summary>
	/// Named by the third argument of the Register attribute on ConsentData; CreateDelegate wraps
	/// n_GetConsentData so managed exceptions are passed back to Java instead of escaping across
	/// JNI.
	/// </summary>
	static Delegate GetGetConsentDataHandler ()
	{
		if (cb_getConsentData == null)
			cb_getConsentData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConsentData);
		return cb_getConsentData;
	}

	/// <summary>
	/// Runs when Java calls getConsentData on a subclass instance: GetObject finds or creates the
	/// wrapper for native__this without taking the caller's reference, and the virtual property is
	/// read so any override answers.
	/// </summary>
	static IntPtr n_GetConsentData (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle turns the managed result into a new local reference that Java receives
		// as the return value.
		return JNIEnv.ToLocalJniHandle (__this.ConsentData);
	}
#pragma warning restore 0169

	/// <summary>
	/// Filled on the first read of ConsentData and shared by all instances.
	/// </summary>
	static IntPtr id_getConsentData;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='getConsentData' and count(parameter)=0]"
	public virtual unsafe global::Com.Dalvabex.Common.Privacy.IConsentData? ConsentData {
		[Register ("getConsentData", "()Lcom/dalvabex/common/privacy/ConsentData;", "GetGetConsentDataHandler")]
		get {
			if (id_getConsentData == IntPtr.Zero)
				id_getConsentData = JNIEnv.GetMethodID (class_ref, "getConsentData", "()Lcom/dalvabex/common/privacy/ConsentData;");
			// Exact type: a plain virtual call is correct. Subclass: the call must be nonvirtual
			// on ThresholdClass, because a virtual call would reach the subclass's Java wrapper,
			// go through n_GetConsentData back into the overriding getter, and a base call from
			// that override would loop forever.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentData> (JNIEnv.CallObjectMethod (Handle, id_getConsentData), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConsentData", "()Lcom/dalvabex/common/privacy/ConsentData;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same lazily built, cached delegate pattern as cb_getConsentData, here for a bool result.
	/// </summary>
	static Delegate? cb_isConsentDialogReady;
#pragma warning disable 0169
	static Delegate GetIsConsentDialogReadyHandler ()
	{
		if (cb_isConsentDialogReady == null)
			cb_isConsentDialogReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConsentDialogReady);
		return cb_isConsentDialogReady;
	}

	/// <summary>
	/// The override's bool goes straight back to Java; primitive results need no handle conversion,
	/// unlike the object-returning callbacks.
	/// </summary>
	static bool n_IsConsentDialogReady (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsConsentDialogReady;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for isConsentDialogReady; the ()Z signature marks a Java boolean return.
	/// </summary>
	static IntPtr id_isConsentDialogReady;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='isConsentDialogReady' and count(parameter)=0]"
	public virtual unsafe bool IsConsentDialogReady {
		[Register ("isConsentDialogReady", "()Z", "GetIsConsentDialogReadyHandler")]
		get {
			if (id_isConsentDialogReady == IntPtr.Zero)
				id_isConsentDialogReady = JNIEnv.GetMethodID (class_ref, "isConsentDialogReady", "()Z");
			// CallBooleanMethod returns the Java boolean as a C# bool; the threshold test matches
			// the one in ConsentData.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isConsentDialogReady);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConsentDialogReady", "()Z"));
	}
	}

	static Delegate? cb_getPersonalInfoConsentStatus;
#pragma warning disable 0169
	static Delegate GetGetPersonalInfoConsentStatusHandler ()
	{
		if (cb_getPersonalInfoConsentStatus == null)
			cb_getPersonalInfoConsentStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPersonalInfoConsentStatus);
		return cb_getPersonalInfoConsentStatus;
	}

	/// <summary>
	/// Like n_GetConsentData, but Java receives the Java object behind the ConsentStatus result.
	/// </summary>
	static IntPtr n_GetPersonalInfoConsentStatus (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.PersonalInfoConsentStatus);
	}
#pragma warning restore 0169

	/// <summary>
	/// Resolved on the first read of PersonalInfoConsentStatus.
	/// </summary>
	static IntPtr id_getPersonalInfoConsentStatus;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='getPersonalInfoConsentStatus' and count(parameter)=0]"
	public virtual unsafe global::Com.Dalvabex.Common.Privacy.ConsentStatus? PersonalInfoConsentStatus {
		[Register ("getPersonalInfoConsentStatus", "()Lcom/dalvabex/common/privacy/ConsentStatus;", "GetGetPersonalInfoConsentStatusHandler")]
		get {
			if (id_getPersonalInfoConsentStatus == IntPtr.Zero)
				id_getPersonalInfoConsentStatus = JNIEnv.GetMethodID (class_ref, "getPersonalInfoConsentStatus", "()Lcom/dalvabex/common/privacy/ConsentStatus;");
			// The returned reference is wrapped as ConsentStatus, and TransferLocalRef makes that
			// wrapper responsible for releasing it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (JNIEnv.CallObjectMethod (Handle, id_getPersonalInfoConsentStatus), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.ConsentStatus> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPersonalInfoConsentStatus", "()Lcom/dalvabex/common/privacy/ConsentStatus;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_canCollectPersonalInformation;
#pragma warning disable 0169
	static Delegate GetCanCollectPersonalInformationHandler ()
	{
		if (cb_canCollectPersonalInformation == null)
			cb_canCollectPersonalInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanCollectPersonalInformation);
		return cb_canCollectPersonalInformation;
	}

	/// <summary>
	/// Java-side calls of canCollectPersonalInformation reach the virtual C# method here, so a
	/// subclass's answer is what Java receives.
	/// </summary>
	static bool n_CanCollectPersonalInformation (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CanCollectPersonalInformation ();
	}
#pragma warning restore 0169

	static IntPtr id_canCollectPersonalInformation;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='canCollectPersonalInformation' and count(parameter)=0]"
	[Register ("canCollectPersonalInformation", "()Z", "GetCanCollectPersonalInformationHandler")]
	public virtual unsafe bool CanCollectPersonalInformation ()
	{
		// The first call pays for GetMethodID; later calls reuse the static value.
		if (id_canCollectPersonalInformation == IntPtr.Zero)
			id_canCollectPersonalInformation = JNIEnv.GetMethodID (class_ref, "canCollectPersonalInformation", "()Z");
		// The nonvirtual branch looks up the ID on ThresholdClass on each call instead of reusing
		// id_canCollectPersonalInformation.
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_canCollectPersonalInformation);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canCollectPersonalInformation", "()Z"));
	}

	static Delegate? cb_forceGdprApplies;
#pragma warning disable 0169
	static Delegate GetForceGdprAppliesHandler ()
	{
		if (cb_forceGdprApplies == null)
			cb_forceGdprApplies = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ForceGdprApplies);
		return cb_forceGdprApplies;
	}

	/// <summary>
	/// Void callback: nothing goes back to Java, so the handler only resolves the peer and invokes
	/// ForceGdprApplies.
	/// </summary>
	static void n_ForceGdprApplies (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ForceGdprApplies ();
	}
#pragma warning restore 0169

	static IntPtr id_forceGdprApplies;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='forceGdprApplies' and count(parameter)=0]"
	[Register ("forceGdprApplies", "()V", "GetForceGdprAppliesHandler")]
	public virtual unsafe void ForceGdprApplies ()
	{
		// The ()V signature marks a Java method with no arguments and no result.
		if (id_forceGdprApplies == IntPtr.Zero)
			id_forceGdprApplies = JNIEnv.GetMethodID (class_ref, "forceGdprApplies", "()V");
		try {

			// Virtual call for an exact PersonalInfoManager, nonvirtual call on ThresholdClass for
			// a subclass, as in ConsentData.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_forceGdprApplies);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forceGdprApplies", "()V"));
		} finally {
		}
	}

	static Delegate? cb_gdprApplies;
#pragma warning disable 0169
	static Delegate GetGdprAppliesHandler ()
	{
		if (cb_gdprApplies == null)
			cb_gdprApplies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GdprApplies);
		return cb_gdprApplies;
	}

	/// <summary>
	/// The result is a Java.Lang.Boolean object, so it returns to Java as a local reference, not as
	/// a primitive.
	/// </summary>
	static IntPtr n_GdprApplies (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GdprApplies ());
	}
#pragma warning restore 0169

	static IntPtr id_gdprApplies;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='gdprApplies' and count(parameter)=0]"
	[Register ("gdprApplies", "()Ljava/lang/Boolean;", "GetGdprAppliesHandler")]
	public virtual unsafe global::Java.Lang.Boolean? GdprApplies ()
	{
		// ()Ljava/lang/Boolean; returns a boxed Boolean rather than the primitive Z, so Java can
		// answer true, false or null, and the C# result is nullable to match.
		if (id_gdprApplies == IntPtr.Zero)
			id_gdprApplies = JNIEnv.GetMethodID (class_ref, "gdprApplies", "()Ljava/lang/Boolean;");
		// TransferLocalRef gives the returned reference to the new Boolean wrapper, which releases
		// it when disposed or collected.
		if (GetType () == ThresholdType)
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_gdprApplies), JniHandleOwnership.TransferLocalRef);
		else
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gdprApplies", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
	}

	static Delegate? cb_grantConsent;
#pragma warning disable 0169
	static Delegate GetGrantConsentHandler ()
	{
		if (cb_grantConsent == null)
			cb_grantConsent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GrantConsent);
		return cb_grantConsent;
	}

	/// <summary>
	/// Forwards Java's grantConsent to the managed GrantConsent, so a subclass override runs.
	/// </summary>
	static void n_GrantConsent (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.GrantConsent ();
	}
#pragma warning restore 0169

	static IntPtr id_grantConsent;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='grantConsent' and count(parameter)=0]"
	[Register ("grantConsent", "()V", "GetGrantConsentHandler")]
	public virtual unsafe void GrantConsent ()
	{
		// Cached the first time GrantConsent runs.
		if (id_grantConsent == IntPtr.Zero)
			id_grantConsent = JNIEnv.GetMethodID (class_ref, "grantConsent", "()V");
		try {

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_grantConsent);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "grantConsent", "()V"));
		} finally {
		}
	}

	/// <summary>
	/// Delegate cache for the one-argument loadConsentDialog callback; its Action takes the
	/// listener as a third IntPtr.
	/// </summary>
	static Delegate? cb_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_;
#pragma warning disable 0169
	static Delegate GetLoadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_Handler ()
	{
		if (cb_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_ == null)
			cb_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_);
		return cb_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_;
	}

	/// <summary>
	/// Two references arrive: the target object and the listener; both are wrapped with
	/// DoNotTransfer because they belong to the Java caller.
	/// </summary>
	static void n_LoadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Dalvabex.Common.Privacy.IConsentDialogListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentDialogListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.LoadConsentDialog (p0);
	}
#pragma warning restore 0169

	static IntPtr id_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='loadConsentDialog' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.privacy.ConsentDialogListener']]"
	[Register ("loadConsentDialog", "(Lcom/dalvabex/common/privacy/ConsentDialogListener;)V", "GetLoadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_Handler")]
	public virtual unsafe void LoadConsentDialog (global::Com.Dalvabex.Common.Privacy.IConsentDialogListener? p0)
	{
		// Resolves loadConsentDialog with its listener signature on first use.
		if (id_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_ == IntPtr.Zero)
			id_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_ = JNIEnv.GetMethodID (class_ref, "loadConsentDialog", "(Lcom/dalvabex/common/privacy/ConsentDialogListener;)V");
		// One JValue holds the listener's Java handle, not the C# object itself.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		try {

			// The same argument array is passed to whichever branch runs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadConsentDialog_Lcom_dalvabex_common_privacy_ConsentDialogListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadConsentDialog", "(Lcom/dalvabex/common/privacy/ConsentDialogListener;)V"), __args);
		} finally {
		}
	}

	static Delegate? cb_requestSync_Z;
#pragma warning disable 0169
	static Delegate GetRequestSync_ZHandler ()
	{
		if (cb_requestSync_Z == null)
			cb_requestSync_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RequestSync_Z);
		return cb_requestSync_Z;
	}

	/// <summary>
	/// p0 arrives already converted from a Java boolean, so it needs no GetObject step.
	/// </summary>
	static void n_RequestSync_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RequestSync (p0);
	}
#pragma warning restore 0169

	static IntPtr id_requestSync_Z;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='requestSync' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("requestSync", "(Z)V", "GetRequestSync_ZHandler")]
	public virtual unsafe void RequestSync (bool p0)
	{
		// requestSync takes one boolean, as the (Z)V signature records.
		if (id_requestSync_Z == IntPtr.Zero)
			id_requestSync_Z = JNIEnv.GetMethodID (class_ref, "requestSync", "(Z)V");
		// The bool is packed into a JValue so it can travel in the JNI argument array.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		try {

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestSync_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestSync", "(Z)V"), __args);
		} finally {
		}
	}

	static Delegate? cb_revokeConsent;
#pragma warning disable 0169
	static Delegate GetRevokeConsentHandler ()
	{
		if (cb_revokeConsent == null)
			cb_revokeConsent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RevokeConsent);
		return cb_revokeConsent;
	}

	/// <summary>
	/// Java-side calls of revokeConsent reach the managed RevokeConsent through this method.
	/// </summary>
	static void n_RevokeConsent (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RevokeConsent ();
	}
#pragma warning restore 0169

	static IntPtr id_revokeConsent;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='revokeConsent' and count(parameter)=0]"
	[Register ("revokeConsent", "()V", "GetRevokeConsentHandler")]
	public virtual unsafe void RevokeConsent ()
	{
		// The ID comes from class_ref, and a JNI method ID from a class also works on instances of
		// its Java subclasses.
		if (id_revokeConsent == IntPtr.Zero)
			id_revokeConsent = JNIEnv.GetMethodID (class_ref, "revokeConsent", "()V");
		try {

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_revokeConsent);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "revokeConsent", "()V"));
		} finally {
		}
	}

	static Delegate? cb_shouldShowConsentDialog;
#pragma warning disable 0169
	static Delegate GetShouldShowConsentDialogHandler ()
	{
		if (cb_shouldShowConsentDialog == null)
			cb_shouldShowConsentDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowConsentDialog);
		return cb_shouldShowConsentDialog;
	}

	/// <summary>
	/// Answers Java's shouldShowConsentDialog with the managed method's result, so a subclass can
	/// change it.
	/// </summary>
	static bool n_ShouldShowConsentDialog (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ShouldShowConsentDialog ();
	}
#pragma warning restore 0169

	static IntPtr id_shouldShowConsentDialog;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='shouldShowConsentDialog' and count(parameter)=0]"
	[Register ("shouldShowConsentDialog", "()Z", "GetShouldShowConsentDialogHandler")]
	public virtual unsafe bool ShouldShowConsentDialog ()
	{
		// Cached on first use and shared by all instances.
		if (id_shouldShowConsentDialog == IntPtr.Zero)
			id_shouldShowConsentDialog = JNIEnv.GetMethodID (class_ref, "shouldShowConsentDialog", "()Z");
		// For a subclass, the nonvirtual call runs ThresholdClass's own Java implementation,
		// skipping the subclass's Java wrapper.
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldShowConsentDialog);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldShowConsentDialog", "()Z"));
	}

	static Delegate? cb_showConsentDialog;
#pragma warning disable 0169
	static Delegate GetShowConsentDialogHandler ()
	{
		if (cb_showConsentDialog == null)
			cb_showConsentDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowConsentDialog);
		return cb_showConsentDialog;
	}

	/// <summary>
	/// Hands Java the bool from the managed ShowConsentDialog, including any subclass override.
	/// </summary>
	static bool n_ShowConsentDialog (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ShowConsentDialog ();
	}
#pragma warning restore 0169

	static IntPtr id_showConsentDialog;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='showConsentDialog' and count(parameter)=0]"
	[Register ("showConsentDialog", "()Z", "GetShowConsentDialogHandler")]
	public virtual unsafe bool ShowConsentDialog ()
	{
		if (id_showConsentDialog == IntPtr.Zero)
			id_showConsentDialog = JNIEnv.GetMethodID (class_ref, "showConsentDialog", "()Z");
		// The Java boolean result is passed through unchanged.
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_showConsentDialog);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showConsentDialog", "()Z"));
	}

	static Delegate? cb_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
#pragma warning disable 0169
	static Delegate GetSubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_Handler ()
	{
		if (cb_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ == null)
			cb_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_);
		return cb_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
	}

	/// <summary>
	/// Wraps the caller's listener reference without taking ownership, then passes it to the
	/// virtual SubscribeConsentStatusChangeListener.
	/// </summary>
	static void n_SubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.SubscribeConsentStatusChangeListener (p0);
	}
#pragma warning restore 0169

	static IntPtr id_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='subscribeConsentStatusChangeListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.privacy.ConsentStatusChangeListener']]"
	[Register ("subscribeConsentStatusChangeListener", "(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V", "GetSubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_Handler")]
	public virtual unsafe void SubscribeConsentStatusChangeListener (global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener? p0)
	{
		// The signature fixes the argument to the ConsentStatusChangeListener Java type.
		if (id_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ == IntPtr.Zero)
			id_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ = JNIEnv.GetMethodID (class_ref, "subscribeConsentStatusChangeListener", "(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V");
		// Packs the listener's Java handle into a one-slot argument array.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		try {

			// Nonvirtual for subclasses, virtual otherwise, with the argument array in both
			// branches.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_subscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subscribeConsentStatusChangeListener", "(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V"), __args);
		} finally {
		}
	}

	static Delegate? cb_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
#pragma warning disable 0169
	static Delegate GetUnsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_Handler ()
	{
		if (cb_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ == null)
			cb_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_);
		return cb_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
	}

	/// <summary>
	/// Mirrors the subscribe callback: both references are wrapped without ownership and
	/// UnsubscribeConsentStatusChangeListener is called.
	/// </summary>
	static void n_UnsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Dalvabex.Common.Privacy.PersonalInfoManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.PersonalInfoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.UnsubscribeConsentStatusChangeListener (p0);
	}
#pragma warning restore 0169

	static IntPtr id_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common.privacy']/class[@name='PersonalInfoManager']/method[@name='unsubscribeConsentStatusChangeListener' and count(parameter)=1 and parameter[1][@type='com.dalvabex.common.privacy.ConsentStatusChangeListener']]"
	[Register ("unsubscribeConsentStatusChangeListener", "(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V", "GetUnsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_Handler")]
	public virtual unsafe void UnsubscribeConsentStatusChangeListener (global::Com.Dalvabex.Common.Privacy.IConsentStatusChangeListener? p0)
	{
		// Has its own cached ID, separate from the subscribe method's, because the Java method
		// name differs even though the signature is the same.
		if (id_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ == IntPtr.Zero)
			id_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_ = JNIEnv.GetMethodID (class_ref, "unsubscribeConsentStatusChangeListener", "(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V");
		// The stack-allocated argument array lives only until this method returns, which is long
		// enough for the synchronous JNI call.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		try {

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unsubscribeConsentStatusChangeListener_Lcom_dalvabex_common_privacy_ConsentStatusChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unsubscribeConsentStatusChangeListener", "(Lcom/dalvabex/common/privacy/ConsentStatusChangeListener;)V"), __args);
		} finally {
		}
	}

}
}
