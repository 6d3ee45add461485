/*
 * Lets managed code read consent and policy data from a Java object that implements the
 * ConsentData interface, and lets Java call the same members on a managed implementation.
 * IConsentData declares the string and bool members, and IConsentDataInvoker is used when a Java
 * object has no managed counterpart. The invoker checks the object's class on construction, holds
 * a global reference to its concrete class, and looks up each Java method ID on first use against
 * that class. The n_ methods run the other way: given a Java this pointer, they find the managed
 * object, read the member and return the result as a Java value.
 */
using System;
using Android.Runtime;

namespace Com.Dalvabex.Common.Privacy {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvabex.common.privacy']/interface[@name='ConsentData']"
	[Register ("com/dalvabex/common/privacy/ConsentData", "", "Com.Dalvabex.Common.Privacy.IConsentDataInvoker")]
	public partial interface IConsentData : IJavaObject {
		
		string ConsentedPrivacyPolicyVersion { get; }

		string ConsentedVendorListIabFormat { get; }

		string ConsentedVendorListVersion { get; }

		string CurrentPrivacyPolicyLink { get; }

		string CurrentPrivacyPolicyVersion { get; }

		string CurrentVendorListIabFormat { get; }

		string CurrentVendorListLink { get; }

		string CurrentVendorListVersion { get; }

		/// <summary>
		/// The only bool member; the invoker reads it through a ()Z Java method, so no string
		/// conversion is involved.
		/// </summary>
		bool IsForceGdprApplies { get; }

		/// <summary>
		/// Overload of the CurrentPrivacyPolicyLink getter taking one string; the two are told
		/// apart on the Java side by JNI signature, so the invoker keeps a separate method ID for
		/// each.
		/// </summary>
		string GetCurrentPrivacyPolicyLink (string vendorListVersion);


		/// <summary>
		/// Same overload pattern as GetCurrentPrivacyPolicyLink, paired with the
		/// CurrentVendorListLink getter.
		/// </summary>
		string GetCurrentVendorListLink (string vendorListVersion);

	}


	/// <summary>
	/// Forwards each IConsentData member to the matching Java method of the wrapped object over
	/// JNI; the Register attribute on IConsentData names this type as its invoker.
	/// </summary>
	[Register ("com/dalvabex/common/privacy/ConsentData", DoNotGenerateAcw=true)]
	internal class IConsentDataInvoker : global::Java.Lang.Object, IConsentData {
		/// <summary>
		/// Resolved once when the type is first used; it is the interface class and serves only the
		/// instance check in Validate.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/dalvabex/common/privacy/ConsentData");

		/// <summary>
		/// Global reference to the wrapped object's concrete class rather than the interface; kept
		/// per instance because two invokers can wrap objects of different classes, and every
		/// method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConsentDataInvoker); }
		}

		public static IConsentData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConsentData> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor's argument, so an object that does not implement
			// ConsentData is rejected before the base class takes the handle; the message names
			// the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalvabex.common.privacy.ConsentData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class global reference is released before base disposal; setting it to zero
			// afterwards makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConsentDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that dies with the current JNI frame;
			// promoting it to a global one lets class_ref last as long as the invoker, and the
			// local one is then deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_getConsentedPrivacyPolicyVersion;
		/// <summary>
		/// Builds the delegate once and shares it across instances; JNINativeWrapper.CreateDelegate
		/// wraps n_GetConsentedPrivacyPolicyVersion for use as a native callback taking the JNI env
		/// and this and returning a Java string.
		/// </summary>
		static Delegate GetGetConsentedPrivacyPolicyVersionHandler ()
		{
			if (cb_getConsentedPrivacyPolicyVersion == null)
				cb_getConsentedPrivacyPolicyVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConsentedPrivacyPolicyVersion);
			return cb_getConsentedPrivacyPolicyVersion;
		}

		static IntPtr n_GetConsentedPrivacyPolicyVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls into a managed implementation; this is a borrowed reference,
			// hence DoNotTransfer, and the property's value is turned into a new Java string
			// handed back to Java as the return value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConsentedPrivacyPolicyVersion);
		}
		
		/// <summary>
		/// Instance field rather than static because it is resolved against this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_getConsentedPrivacyPolicyVersion;
		public string ConsentedPrivacyPolicyVersion {
			get {
				if (id_getConsentedPrivacyPolicyVersion == IntPtr.Zero)
					id_getConsentedPrivacyPolicyVersion = JNIEnv.GetMethodID (class_ref, "getConsentedPrivacyPolicyVersion", "()Ljava/lang/String;");
				// Calls the Java getter on Handle, copies the returned string into a managed one
				// and, through TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConsentedPrivacyPolicyVersion), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getConsentedVendorListIabFormat;
		/// <summary>
		/// Same lazily built delegate as above, for the ConsentedVendorListIabFormat callback.
		/// </summary>
		static Delegate GetGetConsentedVendorListIabFormatHandler ()
		{
			if (cb_getConsentedVendorListIabFormat == null)
				cb_getConsentedVendorListIabFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConsentedVendorListIabFormat);
			return cb_getConsentedVendorListIabFormat;
		}

		static IntPtr n_GetConsentedVendorListIabFormat (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConsentedVendorListIabFormat);
		}
		
		IntPtr id_getConsentedVendorListIabFormat;
		public string ConsentedVendorListIabFormat {
			get {
				if (id_getConsentedVendorListIabFormat == IntPtr.Zero)
					id_getConsentedVendorListIabFormat = JNIEnv.GetMethodID (class_ref, "getConsentedVendorListIabFormat", "()Ljava/lang/String;");
				// Same lookup-then-call sequence as ConsentedPrivacyPolicyVersion, against
				// getConsentedVendorListIabFormat.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConsentedVendorListIabFormat), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getConsentedVendorListVersion;
		static Delegate GetGetConsentedVendorListVersionHandler ()
		{
			if (cb_getConsentedVendorListVersion == null)
				cb_getConsentedVendorListVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConsentedVendorListVersion);
			return cb_getConsentedVendorListVersion;
		}

		static IntPtr n_GetConsentedVendorListVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConsentedVendorListVersion);
		}
		
		IntPtr id_getConsentedVendorListVersion;
		public string ConsentedVendorListVersion {
			get {
				if (id_getConsentedVendorListVersion == IntPtr.Zero)
					id_getConsentedVendorListVersion = JNIEnv.GetMethodID (class_ref, "getConsentedVendorListVersion", "()Ljava/lang/String;");
				// Same sequence, against getConsentedVendorListVersion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConsentedVendorListVersion), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getCurrentPrivacyPolicyLink;
		static Delegate GetGetCurrentPrivacyPolicyLinkHandler ()
		{
			if (cb_getCurrentPrivacyPolicyLink == null)
				cb_getCurrentPrivacyPolicyLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentPrivacyPolicyLink);
			return cb_getCurrentPrivacyPolicyLink;
		}

		static IntPtr n_GetCurrentPrivacyPolicyLink (IntPtr jnienv, IntPtr native__this)
		{
			// Serves the no-argument getter only; the one-argument overload has its own callback
			// below.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentPrivacyPolicyLink);
		}
		
		IntPtr id_getCurrentPrivacyPolicyLink;
		public string CurrentPrivacyPolicyLink {
			get {
				// Resolved with the ()String signature, so it cannot pick up the String-taking
				// overload of getCurrentPrivacyPolicyLink.
				if (id_getCurrentPrivacyPolicyLink == IntPtr.Zero)
					id_getCurrentPrivacyPolicyLink = JNIEnv.GetMethodID (class_ref, "getCurrentPrivacyPolicyLink", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentPrivacyPolicyLink), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getCurrentPrivacyPolicyVersion;
		static Delegate GetGetCurrentPrivacyPolicyVersionHandler ()
		{
			if (cb_getCurrentPrivacyPolicyVersion == null)
				cb_getCurrentPrivacyPolicyVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentPrivacyPolicyVersion);
			return cb_getCurrentPrivacyPolicyVersion;
		}

		static IntPtr n_GetCurrentPrivacyPolicyVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentPrivacyPolicyVersion);
		}
		
		IntPtr id_getCurrentPrivacyPolicyVersion;
		public string CurrentPrivacyPolicyVersion {
			get {
				if (id_getCurrentPrivacyPolicyVersion == IntPtr.Zero)
					id_getCurrentPrivacyPolicyVersion = JNIEnv.GetMethodID (class_ref, "getCurrentPrivacyPolicyVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentPrivacyPolicyVersion), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getCurrentVendorListIabFormat;
		static Delegate GetGetCurrentVendorListIabFormatHandler ()
		{
			if (cb_getCurrentVendorListIabFormat == null)
				cb_getCurrentVendorListIabFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentVendorListIabFormat);
			return cb_getCurrentVendorListIabFormat;
		}

		static IntPtr n_GetCurrentVendorListIabFormat (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentVendorListIabFormat);
		}
		
		IntPtr id_getCurrentVendorListIabFormat;
		public string CurrentVendorListIabFormat {
			get {
				if (id_getCurrentVendorListIabFormat == IntPtr.Zero)
					id_getCurrentVendorListIabFormat = JNIEnv.GetMethodID (class_ref, "getCurrentVendorListIabFormat", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentVendorListIabFormat), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getCurrentVendorListLink;
		static Delegate GetGetCurrentVendorListLinkHandler ()
		{
			if (cb_getCurrentVendorListLink == null)
				cb_getCurrentVendorListLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentVendorListLink);
			return cb_getCurrentVendorListLink;
		}

		static IntPtr n_GetCurrentVendorListLink (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentVendorListLink);
		}
		
		IntPtr id_getCurrentVendorListLink;
		public string CurrentVendorListLink {
			get {
				// Resolved with the ()String signature, distinct from the String-taking overload
				// handled by GetCurrentVendorListLink.
				if (id_getCurrentVendorListLink == IntPtr.Zero)
					id_getCurrentVendorListLink = JNIEnv.GetMethodID (class_ref, "getCurrentVendorListLink", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentVendorListLink), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getCurrentVendorListVersion;
		static Delegate GetGetCurrentVendorListVersionHandler ()
		{
			if (cb_getCurrentVendorListVersion == null)
				cb_getCurrentVendorListVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentVendorListVersion);
			return cb_getCurrentVendorListVersion;
		}

		static IntPtr n_GetCurrentVendorListVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentVendorListVersion);
		}
		
		IntPtr id_getCurrentVendorListVersion;
		public string CurrentVendorListVersion {
			get {
				if (id_getCurrentVendorListVersion == IntPtr.Zero)
					id_getCurrentVendorListVersion = JNIEnv.GetMethodID (class_ref, "getCurrentVendorListVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentVendorListVersion), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_isForceGdprApplies;
		static Delegate GetIsForceGdprAppliesHandler ()
		{
			// Uses a Func returning bool because the Java side expects a boolean, not an object
			// reference.
			if (cb_isForceGdprApplies == null)
				cb_isForceGdprApplies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsForceGdprApplies);
			return cb_isForceGdprApplies;
		}

		static bool n_IsForceGdprApplies (IntPtr jnienv, IntPtr native__this)
		{
			// The managed bool is returned as is; unlike the string callbacks, no Java object is
			// created for the result.
			return global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsForceGdprApplies;
		}
		
		IntPtr id_isForceGdprApplies;
		public bool IsForceGdprApplies {
			get {
				if (id_isForceGdprApplies == IntPtr.Zero)
					id_isForceGdprApplies = JNIEnv.GetMethodID (class_ref, "isForceGdprApplies", "()Z");
				// CallBooleanMethod returns the Java boolean as a managed bool, so no reference is
				// created and nothing needs releasing.
				return JNIEnv.CallBooleanMethod (Handle, id_isForceGdprApplies);
			}
		}
		
		static Delegate cb_getCurrentPrivacyPolicyLink_Ljava_lang_String_;
		static Delegate GetGetCurrentPrivacyPolicyLink_Ljava_lang_String_Handler ()
		{
			// Three IntPtr inputs here, env, this and the string argument, against two for the
			// getters.
			if (cb_getCurrentPrivacyPolicyLink_Ljava_lang_String_ == null)
				cb_getCurrentPrivacyPolicyLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentPrivacyPolicyLink_Ljava_lang_String_);
			return cb_getCurrentPrivacyPolicyLink_Ljava_lang_String_;
		}

		static IntPtr n_GetCurrentPrivacyPolicyLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalvabex.Common.Privacy.IConsentData __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also borrowed from the Java caller, so it is read with DoNotTransfer
			// and left for Java to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCurrentPrivacyPolicyLink (p0));
		}

		IntPtr id_getCurrentPrivacyPolicyLink_Ljava_lang_String_;
		public unsafe string GetCurrentPrivacyPolicyLink (string p0)
		{
			// Resolved with the (String)String signature, so it is kept apart from
			// id_getCurrentPrivacyPolicyLink, the no-argument getter's ID.
			if (id_getCurrentPrivacyPolicyLink_Ljava_lang_String_ == IntPtr.Zero)
				id_getCurrentPrivacyPolicyLink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCurrentPrivacyPolicyLink", "(Ljava/lang/String;)Ljava/lang/String;");
			// Unlike the static wrappers in ConsentStatus, there is no try/finally, so if the Java
			// call throws, native_p0 is only released when the JNI frame ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot on the stack for the single argument, freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_getCurrentPrivacyPolicyLink_Ljava_lang_String_, __args);
			// TransferLocalRef lets GetString release the returned Java string after copying it.
			string __rsval = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			// The argument's reference is deleted only after the call has finished using it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}
		
		static Delegate cb_getCurrentVendorListLink_Ljava_lang_String_;
		static Delegate GetGetCurrentVendorListLink_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrentVendorListLink_Ljava_lang_String_ == null)
				cb_getCurrentVendorListLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentVendorListLink_Ljava_lang_String_);
			return cb_getCurrentVendorListLink_Ljava_lang_String_;
		}

		static IntPtr n_GetCurrentVendorListLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalvabex.Common.Privacy.IConsentData __this = global::Java.Lang.Object.GetObject<Com.Dalvabex.Common.Privacy.IConsentData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same as the policy-link callback: borrowed this and argument, result returned as a
			// new Java string.
			return JNIEnv.NewString (__this.GetCurrentVendorListLink (p0));
		}

		IntPtr id_getCurrentVendorListLink_Ljava_lang_String_;
		public unsafe string GetCurrentVendorListLink (string p0)
		{
			if (id_getCurrentVendorListLink_Ljava_lang_String_ == IntPtr.Zero)
				id_getCurrentVendorListLink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCurrentVendorListLink", "(Ljava/lang/String;)Ljava/lang/String;");
			// Same sequence as GetCurrentPrivacyPolicyLink(string): argument to a new Java string,
			// one-slot call, copy of the result, then deletion of the argument's local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_getCurrentVendorListLink_Ljava_lang_String_, __args);
			string __rsval = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

	}

}
