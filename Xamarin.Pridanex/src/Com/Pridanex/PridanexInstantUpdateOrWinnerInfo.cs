/*
 * Exposes a Java object's read-only results to C# through JNI: two user IDs, plus the ID and name
 * of the instant update, the winning test and the winning variant. Every property follows one
 * pattern. On first use it caches the Java method ID in a static field, calls the Java getter, and
 * converts the returned local reference into a managed string or Java.Lang.Long wrapper. Each
 * getter also has a static n_ callback and a lazily built delegate, named in its Register
 * attribute. Through these, Java can reach a managed subclass that overrides that property. There
 * is no public constructor, so instances only wrap Java objects that already exist.
 */
using System;
using Android.Runtime;

namespace Com.Pridanex {

	/// <summary>
	/// <para>Contains information about the instant update or winner that was matched for a given user. <ol><li>Use <add-link docref="Com.Pridanex.PridanexInstantUpdateOrWinnerInfo" order="1" title="#getWinningVariantId()">#getWinningVariantId()</add-link> or <add-link docref="Com.Pridanex.PridanexInstantUpdateOrWinnerInfo" order="1" title="#getInstantUpdateId()">#getInstantUpdateId()</add-link> to find out the ID of the instant update or winner</li><li>Use <add-link docref="Com.Pridanex.PridanexInstantUpdateOrWinnerInfo" order="1" title="#getWinningVariantName()">#getWinningVariantName()</add-link> or <add-link docref="Com.Pridanex.PridanexInstantUpdateOrWinnerInfo" order="1" title="#getInstantUpdateName()">#getInstantUpdateName()</add-link> to find out the name of the instant update or winner</li><li>Use <add-link docref="Com.Pridanex.PridanexInstantUpdateOrWinnerInfo" order="1" title="#getWinningTestId()">#getWinningTestId()</add-link> to find out the ID of the test that the instant update/winner belongs to</li><li>Use <add-link docref="Com.Pridanex.PridanexInstantUpdateOrWinnerInfo" order="1" title="#getWinningTestName()">#getWinningTestName()</add-link> to find out the name of the test that the instant update/winner belongs to</li></ol> Example: <pre><code> PridanexInstantUpdateOrWinnerInfo info = ... info.getWinningTestName(); info.getWinningTestId() info.getWinningVariantName(); info.getWinningVariantId(); info.getInstantUpdateName(); info.getInstantUpdateId(); </code></pre></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/pridanex/PridanexInstantUpdateOrWinnerInfo", DoNotGenerateAcw=true)]
	public class PridanexInstantUpdateOrWinnerInfo : global::Java.Lang.Object {


		/// <summary>
		/// Cached class reference, zero until class_ref's first FindClass call fills it through the
		/// ref argument; later lookups reuse it instead of searching for the class again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup below resolves the Java class through this property, so all
		/// getters share the single cached class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pridanex/PridanexInstantUpdateOrWinnerInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and managed types this wrapper binds.
		/// Each getter compares ThresholdType with GetType() to tell a plain wrapper from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PridanexInstantUpdateOrWinnerInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object. transfer tells the
		/// base class whether this wrapper takes over the handle it is given or leaves it with the
		/// caller.
		/// </summary>
		protected PridanexInstantUpdateOrWinnerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the Java-to-managed callback. It stays null until
		/// GetGetAnonymousUserIdHandler first runs, and is then reused.
		/// </summary>
		static Delegate cb_getAnonymousUserId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AnonymousUserId. The runtime asks
		/// for it when it binds getAnonymousUserId for a managed subclass that overrides the
		/// property; the delegate wraps n_GetAnonymousUserId for the native boundary.
		/// </summary>
		static Delegate GetGetAnonymousUserIdHandler ()
		{
			if (cb_getAnonymousUserId == null)
				cb_getAnonymousUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnonymousUserId);
			return cb_getAnonymousUserId;
		}

		/// <summary>
		/// Called from Java when getAnonymousUserId runs on an object whose managed type overrides
		/// the property. jnienv is the JNI environment and native__this is the Java object.
		/// </summary>
		static IntPtr n_GetAnonymousUserId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this still belongs to the Java caller. The lookup
			// finds or creates the managed peer for that handle, so the override runs on the right
			// instance.
			global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string, which is handed back to Java as the
			// method's return value.
			return JNIEnv.NewString (__this.AnonymousUserId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path. It is zero until the first get, then shared by
		/// every instance, because a method ID belongs to the class rather than to an object.
		/// </summary>
		static IntPtr id_getAnonymousUserId;
		public virtual unsafe string AnonymousUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexInstantUpdateOrWinnerInfo']/method[@name='getAnonymousUserId' and count(parameter)=0]"
			[Register ("getAnonymousUserId", "()Ljava/lang/String;", "GetGetAnonymousUserIdHandler")]
			get {
				// The ID is looked up against class_ref, the class that declares
				// getAnonymousUserId, not against the object's runtime Java class.
				if (id_getAnonymousUserId == IntPtr.Zero)
					id_getAnonymousUserId = JNIEnv.GetMethodID (class_ref, "getAnonymousUserId", "()Ljava/lang/String;");
				// For an exact-type wrapper, a virtual call lets Java dispatch to the Java
				// object's own implementation. For a managed subclass, the nonvirtual call runs
				// this class's Java implementation, so a subclass calling base.AnonymousUserId is
				// not routed back into its own override and made to recurse. In both branches,
				// TransferLocalRef lets GetString release the local reference after copying the
				// text.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAnonymousUserId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnonymousUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for CustomerUserId, filled on first request the same way as
		/// cb_getAnonymousUserId.
		/// </summary>
		static Delegate cb_getCustomerUserId;
#pragma warning disable 0169
		static Delegate GetGetCustomerUserIdHandler ()
		{
			if (cb_getCustomerUserId == null)
				cb_getCustomerUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomerUserId);
			return cb_getCustomerUserId;
		}

		/// <summary>
		/// Java-side entry for an overridden CustomerUserId; the managed string is returned to Java
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetCustomerUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CustomerUserId);
		}
#pragma warning restore 0169

		static IntPtr id_getCustomerUserId;
		/// <summary>
		/// Same lookup-then-dispatch steps as AnonymousUserId, calling the Java getter
		/// getCustomerUserId with signature ()Ljava/lang/String;.
		/// </summary>
		public virtual unsafe string CustomerUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexInstantUpdateOrWinnerInfo']/method[@name='getCustomerUserId' and count(parameter)=0]"
			[Register ("getCustomerUserId", "()Ljava/lang/String;", "GetGetCustomerUserIdHandler")]
			get {
				if (id_getCustomerUserId == IntPtr.Zero)
					id_getCustomerUserId = JNIEnv.GetMethodID (class_ref, "getCustomerUserId", "()Ljava/lang/String;");
				// The nonvirtual branch looks up its method ID against ThresholdClass on every
				// call instead of reading id_getCustomerUserId.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomerUserId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomerUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInstantUpdateId;
#pragma warning disable 0169
		static Delegate GetGetInstantUpdateIdHandler ()
		{
			if (cb_getInstantUpdateId == null)
				cb_getInstantUpdateId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstantUpdateId);
			return cb_getInstantUpdateId;
		}

		/// <summary>
		/// Entry point for a managed override of InstantUpdateId.
		/// </summary>
		static IntPtr n_GetInstantUpdateId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override returns a Java.Lang.Long wrapper, so ToLocalJniHandle hands its
			// underlying Java object back as a local reference instead of building a string.
			return JNIEnv.ToLocalJniHandle (__this.InstantUpdateId);
		}
#pragma warning restore 0169

		static IntPtr id_getInstantUpdateId;
		/// <summary>
		/// Typed as boxed java.lang.Long rather than long, so the Java getter may return null;
		/// GetObject then yields a null wrapper instead of a number.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long InstantUpdateId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexInstantUpdateOrWinnerInfo']/method[@name='getInstantUpdateId' and count(parameter)=0]"
			[Register ("getInstantUpdateId", "()Ljava/lang/Long;", "GetGetInstantUpdateIdHandler")]
			get {
				// Cached against signature ()Ljava/lang/Long;. A getter declared with primitive
				// long would not match this ID.
				if (id_getInstantUpdateId == IntPtr.Zero)
					id_getInstantUpdateId = JNIEnv.GetMethodID (class_ref, "getInstantUpdateId", "()Ljava/lang/Long;");
				// In both branches GetObject with TransferLocalRef gives the returned Long wrapper
				// ownership of the call's local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getInstantUpdateId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstantUpdateId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for InstantUpdateName, created once on demand by
		/// GetGetInstantUpdateNameHandler.
		/// </summary>
		static Delegate cb_getInstantUpdateName;
#pragma warning disable 0169
		static Delegate GetGetInstantUpdateNameHandler ()
		{
			if (cb_getInstantUpdateName == null)
				cb_getInstantUpdateName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstantUpdateName);
			return cb_getInstantUpdateName;
		}

		static IntPtr n_GetInstantUpdateName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's name is sent back to Java as a new Java string.
			return JNIEnv.NewString (__this.InstantUpdateName);
		}
#pragma warning restore 0169

		static IntPtr id_getInstantUpdateName;
		/// <summary>
		/// String getter following the AnonymousUserId pattern. A null Java string comes back as a
		/// null managed string.
		/// </summary>
		public virtual unsafe string InstantUpdateName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexInstantUpdateOrWinnerInfo']/method[@name='getInstantUpdateName' and count(parameter)=0]"
			[Register ("getInstantUpdateName", "()Ljava/lang/String;", "GetGetInstantUpdateNameHandler")]
			get {
				if (id_getInstantUpdateName == IntPtr.Zero)
					id_getInstantUpdateName = JNIEnv.GetMethodID (class_ref, "getInstantUpdateName", "()Ljava/lang/String;");
				// Virtual call for the exact type, nonvirtual call through ThresholdClass for a
				// managed subclass, with the same reasoning as AnonymousUserId.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInstantUpdateName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstantUpdateName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for WinningTestId.
		/// </summary>
		static Delegate cb_getWinningTestId;
#pragma warning disable 0169
		static Delegate GetGetWinningTestIdHandler ()
		{
			if (cb_getWinningTestId == null)
				cb_getWinningTestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWinningTestId);
			return cb_getWinningTestId;
		}

		static IntPtr n_GetWinningTestId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the override's Long back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.WinningTestId);
		}
#pragma warning restore 0169

		static IntPtr id_getWinningTestId;
		/// <summary>
		/// ID of the test the result belongs to, as a nullable boxed Long built the same way as
		/// InstantUpdateId.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long WinningTestId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexInstantUpdateOrWinnerInfo']/method[@name='getWinningTestId' and count(parameter)=0]"
			[Register ("getWinningTestId", "()Ljava/lang/Long;", "GetGetWinningTestIdHandler")]
			get {
				if (id_getWinningTestId == IntPtr.Zero)
					id_getWinningTestId = JNIEnv.GetMethodID (class_ref, "getWinningTestId", "()Ljava/lang/Long;");
				// Dispatch choice and reference ownership match InstantUpdateId.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getWinningTestId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWinningTestId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for WinningTestName.
		/// </summary>
		static Delegate cb_getWinningTestName;
#pragma warning disable 0169
		static Delegate GetGetWinningTestNameHandler ()
		{
			if (cb_getWinningTestName == null)
				cb_getWinningTestName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWinningTestName);
			return cb_getWinningTestName;
		}

		static IntPtr n_GetWinningTestName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's test name to Java as a new Java string.
			return JNIEnv.NewString (__this.WinningTestName);
		}
#pragma warning restore 0169

		static IntPtr id_getWinningTestName;
		/// <summary>
		/// Name of that test, read through getWinningTestName with the same cached-ID and dispatch
		/// steps as the other string getters.
		/// </summary>
		public virtual unsafe string WinningTestName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexInstantUpdateOrWinnerInfo']/method[@name='getWinningTestName' and count(parameter)=0]"
			[Register ("getWinningTestName", "()Ljava/lang/String;", "GetGetWinningTestNameHandler")]
			get {
				if (id_getWinningTestName == IntPtr.Zero)
					id_getWinningTestName = JNIEnv.GetMethodID (class_ref, "getWinningTestName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWinningTestName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWinningTestName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for WinningVariantId.
		/// </summary>
		static Delegate cb_getWinningVariantId;
#pragma warning disable 0169
		static Delegate GetGetWinningVariantIdHandler ()
		{
			if (cb_getWinningVariantId == null)
				cb_getWinningVariantId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWinningVariantId);
			return cb_getWinningVariantId;
		}

		static IntPtr n_GetWinningVariantId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the override's Long back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.WinningVariantId);
		}
#pragma warning restore 0169

		static IntPtr id_getWinningVariantId;
		/// <summary>
		/// Winning variant's ID as a boxed Long, fetched like InstantUpdateId; null when Java
		/// returns null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long WinningVariantId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexInstantUpdateOrWinnerInfo']/method[@name='getWinningVariantId' and count(parameter)=0]"
			[Register ("getWinningVariantId", "()Ljava/lang/Long;", "GetGetWinningVariantIdHandler")]
			get {
				if (id_getWinningVariantId == IntPtr.Zero)
					id_getWinningVariantId = JNIEnv.GetMethodID (class_ref, "getWinningVariantId", "()Ljava/lang/Long;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getWinningVariantId), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWinningVariantId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for WinningVariantName.
		/// </summary>
		static Delegate cb_getWinningVariantName;
#pragma warning disable 0169
		static Delegate GetGetWinningVariantNameHandler ()
		{
			if (cb_getWinningVariantName == null)
				cb_getWinningVariantName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWinningVariantName);
			return cb_getWinningVariantName;
		}

		static IntPtr n_GetWinningVariantName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pridanex.PridanexInstantUpdateOrWinnerInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's variant name to Java as a new Java string.
			return JNIEnv.NewString (__this.WinningVariantName);
		}
#pragma warning restore 0169

		static IntPtr id_getWinningVariantName;
		/// <summary>
		/// Winning variant's name, read through getWinningVariantName like the other string
		/// getters.
		/// </summary>
		public virtual unsafe string WinningVariantName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pridanex']/class[@name='PridanexInstantUpdateOrWinnerInfo']/method[@name='getWinningVariantName' and count(parameter)=0]"
			[Register ("getWinningVariantName", "()Ljava/lang/String;", "GetGetWinningVariantNameHandler")]
			get {
				if (id_getWinningVariantName == IntPtr.Zero)
					id_getWinningVariantName = JNIEnv.GetMethodID (class_ref, "getWinningVariantName", "()Ljava/lang/String;");
				// Same virtual and nonvirtual split as AnonymousUserId. The method ID is cached
				// only for the virtual branch.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWinningVariantName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWinningVariantName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
