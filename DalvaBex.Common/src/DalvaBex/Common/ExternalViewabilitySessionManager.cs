/*
 * Exposes a Java class to C# through JNI: each public method of the manager looks up a Java method
 * ID once, packs any arguments into a JValue array and calls into the Java object behind Handle.
 * Calls also run the other way: for each virtual method, a static n_ callback, handed out by a
 * Get…Handler method named in that method's Register attribute, turns raw JNI references back into
 * wrappers and calls the managed method, so a C# subclass can override behaviour that Java code
 * triggers. All ID lookups go through class_ref, which finds the Java class once and keeps the
 * handle. The nested ViewabilityVendor wraps a Java enum, reading its constants as static fields
 * and calling its static lookup methods.
 */
using System;
using System.Text;

using Android.Runtime;

namespace DalvaBex.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']"
	[global::Android.Runtime.Register ("com/dalvabex/common/ExternalViewabilitySessionManager", DoNotGenerateAcw=true)]
	public class ExternalViewabilitySessionManager : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass the first time class_ref is read and reused afterwards; the new
		/// modifier hides the Java.Lang.Object field of the same name, so this class keeps its own
		/// cached handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID of the manager is looked up against this class. It must name the same Java class
		/// as the Register attribute above, or GetMethodID fails at run time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass searches only while java_class_handle is still zero; later reads
				// return the stored handle without another lookup.
				return JNIEnv.FindClass ("com/dalvabex/common/ExternalViewabilitySessionManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the bound Java class ends. Each virtual
		/// method below compares GetType() against ThresholdType to choose between a normal and a
		/// non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExternalViewabilitySessionManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected ExternalViewabilitySessionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/constructor[@name='ExternalViewabilitySessionManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ExternalViewabilitySessionManager (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached at this point, returning keeps the
			// constructor from creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack only for this call, so nothing has to be
			// freed; p0 is passed as a JNI object reference.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
		// A C# subclass needs a Java object of its own peer class rather than of the bound class,
		// so that Java virtual calls on it reach the managed overrides. StartCreateInstance is
		// given the managed type to find that class, and the constructor ID is not cached on this
		// path.
		if (GetType () != typeof (ExternalViewabilitySessionManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// For the exact bound type the constructor ID is fetched once and kept in the static
			// field for every later instance.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Creation is split in two: SetHandle attaches the wrapper and takes over the local
			// reference before FinishCreateInstance runs the Java constructor with the same
			// arguments, so callbacks made from inside that constructor can find this managed
			// object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate that Java calls for createDisplaySession(Context, WebView); the getter below
		/// builds it on first request and returns the same delegate afterwards.
		/// </summary>
		static Delegate cb_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetCreateDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Handler ()
		{
			if (cb_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_ == null)
				cb_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_);
			return cb_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this identify the calling thread's JNI
		/// environment and the Java object. The arguments are wrapped with DoNotTransfer because
		/// those references belong to the Java caller's frame, and the virtual call then runs any
		/// managed override.
		/// </summary>
		static void n_CreateDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p1 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateDisplaySession (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call, then holds the Java method ID for the two-argument overload.
		/// </summary>
		static IntPtr id_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='createDisplaySession' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.webkit.WebView']]"
		[Register ("createDisplaySession", "(Landroid/content/Context;Landroid/webkit/WebView;)V", "GetCreateDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Handler")]
		public virtual unsafe void CreateDisplaySession (global::Android.Content.Context p0, global::Android.Webkit.WebView p1)
		{
			// The ID is resolved against class_ref, the bound class, whatever the runtime type of
			// this instance.
			if (id_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "createDisplaySession", "(Landroid/content/Context;Landroid/webkit/WebView;)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For the bound type itself, a normal virtual Java call is made. For a C# subclass, a
			// virtual call would reach the subclass's Java peer, come back through the n_ callback
			// into the override, and loop when the override calls base. The Java implementation on
			// ThresholdClass is therefore called non-virtually, with its ID looked up on every
			// such call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDisplaySession", "(Landroid/content/Context;Landroid/webkit/WebView;)V"), __args);
		}

		/// <summary>
		/// Callback slot for the three-argument overload. Its JNI descriptor ends in Z, a boolean,
		/// which is what tells it apart from the two-argument overload registered above.
		/// </summary>
		static Delegate cb_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z;
#pragma warning disable 0169
		static Delegate GetCreateDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_ZHandler ()
		{
			if (cb_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z == null)
				cb_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CreateDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z);
			return cb_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z;
		}

		/// <summary>
		/// p2 arrives as a plain bool because JNI primitives need no wrapping; only the two object
		/// references go through GetObject.
		/// </summary>
		static void n_CreateDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p1 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateDisplaySession (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the two-argument ID because Java resolves each overload by its full
		/// descriptor.
		/// </summary>
		static IntPtr id_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='createDisplaySession' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='boolean']]"
		[Register ("createDisplaySession", "(Landroid/content/Context;Landroid/webkit/WebView;Z)V", "GetCreateDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_ZHandler")]
		public virtual unsafe void CreateDisplaySession (global::Android.Content.Context p0, global::Android.Webkit.WebView p1, bool p2)
		{
			// Looked up once with the Z descriptor; a descriptor typo here would fail only at run
			// time, on the first call.
			if (id_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z == IntPtr.Zero)
				id_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "createDisplaySession", "(Landroid/content/Context;Landroid/webkit/WebView;Z)V");
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// JValue(bool) stores the flag as a JNI boolean, matching the Z in the descriptor.
			__args [2] = new JValue (p2);
			// Same dispatch rule as the two-argument overload, applied to the three-argument
			// signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createDisplaySession_Landroid_content_Context_Landroid_webkit_WebView_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDisplaySession", "(Landroid/content/Context;Landroid/webkit/WebView;Z)V"), __args);
		}

		/// <summary>
		/// Delegate for createVideoSession, taking an Activity, a View and a VastVideoConfig from
		/// Java.
		/// </summary>
		static Delegate cb_createVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Returned by name through the Register attribute on CreateVideoSession; built on first
		/// use.
		/// </summary>
		static Delegate GetCreateVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_Handler ()
		{
			if (cb_createVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_ == null)
				cb_createVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_);
			return cb_createVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_;
		}

		/// <summary>
		/// Three object references plus jnienv and this give the five IntPtr parameters of the
		/// Action used in the getter. These counts must stay in step, or the delegate cast fails.
		/// </summary>
		static void n_CreateVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the third reference in the managed binding of the Java config class, so the
			// override receives a typed object.
			global::DalvaBex.MobileAds.VastVideoConfig p2 = global::Java.Lang.Object.GetObject<global::DalvaBex.MobileAds.VastVideoConfig> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CreateVideoSession (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first CreateVideoSession call from any instance, since the field is
		/// static.
		/// </summary>
		static IntPtr id_createVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='createVideoSession' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.view.View'] and parameter[3][@type='com.dalvabex.mobileads.VastVideoConfig']]"
		[Register ("createVideoSession", "(Landroid/app/Activity;Landroid/view/View;Lcom/dalvabex/mobileads/VastVideoConfig;)V", "GetCreateVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_Handler")]
		public virtual unsafe void CreateVideoSession (global::Android.App.Activity p0, global::Android.Views.View p1, global::DalvaBex.MobileAds.VastVideoConfig p2)
		{
			if (id_createVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_ == IntPtr.Zero)
				id_createVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_ = JNIEnv.GetMethodID (class_ref, "createVideoSession", "(Landroid/app/Activity;Landroid/view/View;Lcom/dalvabex/mobileads/VastVideoConfig;)V");
			// Three slots, filled in the order of the Java parameters; the order must match the
			// descriptor.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Virtual call for the bound type, non-virtual call to the Java base for a managed
			// subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createVideoSession_Landroid_app_Activity_Landroid_view_View_Lcom_dalvabex_mobileads_VastVideoConfig_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createVideoSession", "(Landroid/app/Activity;Landroid/view/View;Lcom/dalvabex/mobileads/VastVideoConfig;)V"), __args);
		}

		/// <summary>
		/// endDisplaySession takes no arguments, so its callback needs only jnienv and the Java
		/// object.
		/// </summary>
		static Delegate cb_endDisplaySession;
#pragma warning disable 0169
		static Delegate GetEndDisplaySessionHandler ()
		{
			if (cb_endDisplaySession == null)
				cb_endDisplaySession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndDisplaySession);
			return cb_endDisplaySession;
		}

		/// <summary>
		/// Wraps the Java object and forwards to the virtual EndDisplaySession, running a managed
		/// override if one exists.
		/// </summary>
		static void n_EndDisplaySession (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndDisplaySession ();
		}
#pragma warning restore 0169

		static IntPtr id_endDisplaySession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='endDisplaySession' and count(parameter)=0]"
		[Register ("endDisplaySession", "()V", "GetEndDisplaySessionHandler")]
		public virtual void EndDisplaySession ()
		{
			// With no arguments, the calls below use the JNIEnv overloads that take no JValue
			// array.
			if (id_endDisplaySession == IntPtr.Zero)
				id_endDisplaySession = JNIEnv.GetMethodID (class_ref, "endDisplaySession", "()V");
			// The exact-type check keeps a subclass that calls base from re-entering its own
			// override through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_endDisplaySession);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endDisplaySession", "()V"));
		}

		/// <summary>
		/// Callback slot for endVideoSession, built lazily by the getter below.
		/// </summary>
		static Delegate cb_endVideoSession;
#pragma warning disable 0169
		static Delegate GetEndVideoSessionHandler ()
		{
			if (cb_endVideoSession == null)
				cb_endVideoSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndVideoSession);
			return cb_endVideoSession;
		}

		/// <summary>
		/// Forwards a Java call on endVideoSession to the managed virtual method.
		/// </summary>
		static void n_EndVideoSession (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndVideoSession ();
		}
#pragma warning restore 0169

		static IntPtr id_endVideoSession;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='endVideoSession' and count(parameter)=0]"
		[Register ("endVideoSession", "()V", "GetEndVideoSessionHandler")]
		public virtual void EndVideoSession ()
		{
			// The ID is cached after the first lookup; the non-virtual branch below looks its ID
			// up again on each call.
			if (id_endVideoSession == IntPtr.Zero)
				id_endVideoSession = JNIEnv.GetMethodID (class_ref, "endVideoSession", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_endVideoSession);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endVideoSession", "()V"));
		}

		/// <summary>
		/// Callback slot for invalidate.
		/// </summary>
		static Delegate cb_invalidate;
#pragma warning disable 0169
		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// Entry point for Java calls to invalidate; it resolves the managed peer of native__this
		/// and calls Invalidate on it.
		/// </summary>
		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate ();
		}
#pragma warning restore 0169

		static IntPtr id_invalidate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='invalidate' and count(parameter)=0]"
		[Register ("invalidate", "()V", "GetInvalidateHandler")]
		public virtual void Invalidate ()
		{
			// The same pattern as the other argument-free methods: resolve the ID once, then
			// dispatch by exact type.
			if (id_invalidate == IntPtr.Zero)
				id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_invalidate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidate", "()V"));
		}

		/// <summary>
		/// Delegate for onVideoPrepared(View, int); the int travels by value through the Action's
		/// last type parameter.
		/// </summary>
		static Delegate cb_onVideoPrepared_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetOnVideoPrepared_Landroid_view_View_IHandler ()
		{
			if (cb_onVideoPrepared_Landroid_view_View_I == null)
				cb_onVideoPrepared_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnVideoPrepared_Landroid_view_View_I);
			return cb_onVideoPrepared_Landroid_view_View_I;
		}

		/// <summary>
		/// p1 needs no conversion; only the View reference is wrapped.
		/// </summary>
		static void n_OnVideoPrepared_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoPrepared (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onVideoPrepared_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='onVideoPrepared' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("onVideoPrepared", "(Landroid/view/View;I)V", "GetOnVideoPrepared_Landroid_view_View_IHandler")]
		public virtual unsafe void OnVideoPrepared (global::Android.Views.View p0, int p1)
		{
			if (id_onVideoPrepared_Landroid_view_View_I == IntPtr.Zero)
				id_onVideoPrepared_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onVideoPrepared", "(Landroid/view/View;I)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// JValue(int) passes the number as a JNI int.
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onVideoPrepared_Landroid_view_View_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onVideoPrepared", "(Landroid/view/View;I)V"), __args);
		}

		/// <summary>
		/// The Java parameter type is the nested class ExternalViewabilitySession$VideoEvent, bound
		/// in C# as ExternalViewabilitySessionVideoEvent. The $ in the descriptor marks the nesting
		/// and must stay in that form for the lookup to succeed.
		/// </summary>
		static Delegate cb_recordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I;
#pragma warning disable 0169
		static Delegate GetRecordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_IHandler ()
		{
			if (cb_recordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I == null)
				cb_recordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RecordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I);
			return cb_recordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I;
		}

		/// <summary>
		/// The event object is wrapped as the flattened C# type, while the int argument is passed
		/// through unchanged.
		/// </summary>
		static void n_RecordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DalvaBex.Common.ExternalViewabilitySessionVideoEvent p0 = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecordVideoEvent (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_recordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='recordVideoEvent' and count(parameter)=2 and parameter[1][@type='com.dalvabex.common.ExternalViewabilitySession.VideoEvent'] and parameter[2][@type='int']]"
		[Register ("recordVideoEvent", "(Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;I)V", "GetRecordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_IHandler")]
		public virtual unsafe void RecordVideoEvent (global::DalvaBex.Common.ExternalViewabilitySessionVideoEvent p0, int p1)
		{
			// The descriptor names the nested Java class with $, not with a dot as in the XPath
			// comment above.
			if (id_recordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I == IntPtr.Zero)
				id_recordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I = JNIEnv.GetMethodID (class_ref, "recordVideoEvent", "(Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;I)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call when the instance is exactly this type; otherwise a non-virtual call to
			// the Java base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_recordVideoEvent_Lcom_dalvabex_common_ExternalViewabilitySession_VideoEvent_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recordVideoEvent", "(Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;I)V"), __args);
		}

		/// <summary>
		/// Delegate for registerVideoObstruction, which takes a single View.
		/// </summary>
		static Delegate cb_registerVideoObstruction_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetRegisterVideoObstruction_Landroid_view_View_Handler ()
		{
			if (cb_registerVideoObstruction_Landroid_view_View_ == null)
				cb_registerVideoObstruction_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterVideoObstruction_Landroid_view_View_);
			return cb_registerVideoObstruction_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the View without taking over its reference and calls the virtual method.
		/// </summary>
		static void n_RegisterVideoObstruction_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterVideoObstruction (p0);
		}
#pragma warning restore 0169

		static IntPtr id_registerVideoObstruction_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='registerVideoObstruction' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("registerVideoObstruction", "(Landroid/view/View;)V", "GetRegisterVideoObstruction_Landroid_view_View_Handler")]
		public virtual unsafe void RegisterVideoObstruction (global::Android.Views.View p0)
		{
			// Single-argument descriptor; the ID is cached after the first call.
			if (id_registerVideoObstruction_Landroid_view_View_ == IntPtr.Zero)
				id_registerVideoObstruction_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "registerVideoObstruction", "(Landroid/view/View;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerVideoObstruction_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerVideoObstruction", "(Landroid/view/View;)V"), __args);
		}

		/// <summary>
		/// Delegate for startDeferredDisplaySession, which takes an Activity.
		/// </summary>
		static Delegate cb_startDeferredDisplaySession_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetStartDeferredDisplaySession_Landroid_app_Activity_Handler ()
		{
			if (cb_startDeferredDisplaySession_Landroid_app_Activity_ == null)
				cb_startDeferredDisplaySession_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartDeferredDisplaySession_Landroid_app_Activity_);
			return cb_startDeferredDisplaySession_Landroid_app_Activity_;
		}

		/// <summary>
		/// Forwards the Java call with the Activity wrapped as its managed binding.
		/// </summary>
		static void n_StartDeferredDisplaySession_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DalvaBex.Common.ExternalViewabilitySessionManager __this = global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartDeferredDisplaySession (p0);
		}
#pragma warning restore 0169

		static IntPtr id_startDeferredDisplaySession_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager']/method[@name='startDeferredDisplaySession' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("startDeferredDisplaySession", "(Landroid/app/Activity;)V", "GetStartDeferredDisplaySession_Landroid_app_Activity_Handler")]
		public virtual unsafe void StartDeferredDisplaySession (global::Android.App.Activity p0)
		{
			// The last method of the manager follows the same lookup-once pattern as the others.
			if (id_startDeferredDisplaySession_Landroid_app_Activity_ == IntPtr.Zero)
				id_startDeferredDisplaySession_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startDeferredDisplaySession", "(Landroid/app/Activity;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The choice between a virtual and a non-virtual call matches every other virtual
			// method of the manager.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startDeferredDisplaySession_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startDeferredDisplaySession", "(Landroid/app/Activity;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager.ViewabilityVendor']"
		[global::Android.Runtime.Register ("com/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor", DoNotGenerateAcw=true)]
		public sealed class ViewabilityVendor : global::Java.Lang.Enum {

			/// <summary>
			/// Every read of a constant fetches the Java enum's static field again; only the field
			/// ID is cached. TransferLocalRef hands the returned local reference to the wrapper, so
			/// it is not leaked.
			/// </summary>
			[global::Android.Runtime.Register ("ALL")]
			public static global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor All {
				get {
					// class_ref here is the nested class's own property, so the field is looked up
					// on the $ViewabilityVendor class and not on the manager.
					if (ALL_jfieldId == IntPtr.Zero)
						ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor;");
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor> (JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr ALL_jfieldId;

			/// <summary>
			/// Read the same way as All, through its own cached field ID.
			/// </summary>
			[global::Android.Runtime.Register ("AVID")]
			public static global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor Avid {
				get {
					if (AVID_jfieldId == IntPtr.Zero)
						AVID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVID", "Lcom/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor;");
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor> (JNIEnv.GetStaticObjectField (class_ref, AVID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr AVID_jfieldId;

			/// <summary>
			/// Read the same way as All, through its own cached field ID.
			/// </summary>
			[global::Android.Runtime.Register ("MOAT")]
			public static global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor Moat {
				get {
					if (MOAT_jfieldId == IntPtr.Zero)
						MOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOAT", "Lcom/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor;");
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor> (JNIEnv.GetStaticObjectField (class_ref, MOAT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr MOAT_jfieldId;

			/// <summary>
			/// Both new members hide the outer class's java_class_handle and class_ref. Without
			/// them, field and method lookups in this nested class would be made on the manager
			/// class, where these constants and methods are not declared.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the base Java.Lang.Object logic in the same way as in the outer class; it
			/// points at the enum's own class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewabilityVendor); }
			}

			/// <summary>
			/// Internal, so instances come only from wrapping existing Java constants through
			/// GetObject, never from new Java objects.
			/// </summary>
			internal ViewabilityVendor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getEnabledVendorKey;
			/// <summary>
			/// Reading the property calls the static Java method getEnabledVendorKey on every
			/// access. GetString converts the returned Java string and releases its local
			/// reference.
			/// </summary>
			public static string EnabledVendorKey {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager.ViewabilityVendor']/method[@name='getEnabledVendorKey' and count(parameter)=0]"
				[Register ("getEnabledVendorKey", "()Ljava/lang/String;", "GetGetEnabledVendorKeyHandler")]
				get {
					if (id_getEnabledVendorKey == IntPtr.Zero)
						id_getEnabledVendorKey = JNIEnv.GetStaticMethodID (class_ref, "getEnabledVendorKey", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEnabledVendorKey), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_disable;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager.ViewabilityVendor']/method[@name='disable' and count(parameter)=0]"
			[Register ("disable", "()V", "")]
			public unsafe void Disable ()
			{
				// The class is sealed, so no managed subclass can exist, and Disable calls the
				// Java method directly without the exact-type check.
				if (id_disable == IntPtr.Zero)
					id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_disable);
			}

			static IntPtr id_fromKey_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager.ViewabilityVendor']/method[@name='fromKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("fromKey", "(Ljava/lang/String;)Lcom/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor;", "")]
			public static unsafe global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor FromKey (string p0)
			{
				if (id_fromKey_Ljava_lang_String_ == IntPtr.Zero)
					id_fromKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromKey", "(Ljava/lang/String;)Lcom/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor;");
				// NewString creates a local reference to a Java string built from p0; the finally
				// block deletes it even if the Java call throws, so repeated lookups do not fill
				// the local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue *__args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned constant's local reference goes to the wrapper through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager.ViewabilityVendor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor;", "")]
			public static unsafe global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor;");
				// Same string handling as FromKey. Java's enum valueOf matches constant names
				// exactly, so "ALL" finds All, and a name that matches no constant makes the Java
				// method throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue *__args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySessionManager.ViewabilityVendor']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor;", "")]
			public static global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvabex/common/ExternalViewabilitySessionManager$ViewabilityVendor;");
				// Java's values() builds a new array on each call; GetArray converts it into a
				// managed ViewabilityVendor array and takes over the Java array's local reference.
				return (global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::DalvaBex.Common.ExternalViewabilitySessionManager.ViewabilityVendor));
			}

		}
	}
}
