/*
 * Lets managed code drive a Java BaseDisplayContainer object through the IBaseDisplayContainer
 * interface, and lets Java reach a managed implementation of that interface. The constructor
 * checks the handle's type and keeps a global reference to the object's runtime class. The
 * AdContainer and CompanionSlots accessors resolve their JNI method IDs against that class on
 * first use, then call through Handle. The static n_ methods run the other way: they find the
 * managed object behind a Java this pointer and forward to its property, and each Get...Handler
 * method builds the matching JNI delegate once. Dispose releases the class reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.interactivemedia.v3.api']/interface[@name='BaseDisplayContainer']"
	[global::Android.Runtime.Register ("com/google/ads/interactivemedia/v3/api/BaseDisplayContainer", DoNotGenerateAcw=true)]
	internal class IBaseDisplayContainerInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer {

		/// <summary>
		/// Looked up once when the type is initialized and read only by Validate, to test that a
		/// handle refers to an instance of the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/interactivemedia/v3/api/BaseDisplayContainer");
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, created in the
		/// constructor and released in Dispose; every method ID in this class is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the cached runtime class, not the interface class, to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBaseDisplayContainerInvoker); }
		}

		public static new IBaseDisplayContainer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBaseDisplayContainer> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before any wrapper state is set up; a matching handle passes
		/// through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.interactivemedia.v3.api.BaseDisplayContainer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset keep a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBaseDisplayContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local slot is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAdContainer;
		/// <summary>
		/// Builds the delegate on the first request and returns the cached instance afterwards; the
		/// static field keeps it alive for as long as the type is loaded.
		/// </summary>
		static Delegate GetGetAdContainerHandler ()
		{
			if (cb_getAdContainer == null)
				cb_getAdContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdContainer);
			return cb_getAdContainer;
		}

		static IntPtr n_GetAdContainer (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the calling Java frame still owns native__this; the property
			// value goes back to Java as a new local reference.
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdContainer);
		}

		static Delegate cb_setAdContainer_Landroid_view_ViewGroup_;
		static Delegate GetSetAdContainer_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_setAdContainer_Landroid_view_ViewGroup_ == null)
				cb_setAdContainer_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdContainer_Landroid_view_ViewGroup_);
			return cb_setAdContainer_Landroid_view_ViewGroup_;
		}

		static void n_SetAdContainer_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, because the reference belongs to
			// the calling JNI frame.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdContainer = p0;
		}

		IntPtr id_getAdContainer;
		IntPtr id_setAdContainer_Landroid_view_ViewGroup_;
		public unsafe global::Android.Views.ViewGroup AdContainer {
			get {
				// The ID is resolved per instance because it is looked up on this instance's
				// class_ref; while it is zero, the next call performs the lookup.
				if (id_getAdContainer == IntPtr.Zero)
					id_getAdContainer = JNIEnv.GetMethodID (class_ref, "getAdContainer", "()Landroid/view/ViewGroup;");
				// TransferLocalRef gives the returned local reference to the new wrapper, so no
				// separate DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, id_getAdContainer), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAdContainer_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_setAdContainer_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "setAdContainer", "(Landroid/view/ViewGroup;)V");
				// One-slot argument array on the stack; a JValue built from the ViewGroup carries
				// that object's existing Java handle, so nothing new has to be released
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAdContainer_Landroid_view_ViewGroup_, __args);
			}
		}

		static Delegate cb_getCompanionSlots;
		static Delegate GetGetCompanionSlotsHandler ()
		{
			if (cb_getCompanionSlots == null)
				cb_getCompanionSlots = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanionSlots);
			return cb_getCompanionSlots;
		}

		static IntPtr n_GetCompanionSlots (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed collection into a Java collection and hands it back as a local
			// reference for the return value.
			return JavaCollection<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlot>.ToLocalJniHandle (__this.CompanionSlots);
		}

		static Delegate cb_setCompanionSlots_Ljava_util_Collection_;
		static Delegate GetSetCompanionSlots_Ljava_util_Collection_Handler ()
		{
			if (cb_setCompanionSlots_Ljava_util_Collection_ == null)
				cb_setCompanionSlots_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanionSlots_Ljava_util_Collection_);
			return cb_setCompanionSlots_Ljava_util_Collection_;
		}

		static void n_SetCompanionSlots_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer __this = global::Java.Lang.Object.GetObject<Com.Google.Ads.Interactivemedia.V3.Api.IBaseDisplayContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.Collection as an ICollection, leaving ownership of the
			// reference with the caller.
			global::System.Collections.Generic.ICollection<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlot> p0 = JavaCollection<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlot>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CompanionSlots = p0;
		}

		IntPtr id_getCompanionSlots;
		IntPtr id_setCompanionSlots_Ljava_util_Collection_;
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlot> CompanionSlots {
			get {
				if (id_getCompanionSlots == IntPtr.Zero)
					id_getCompanionSlots = JNIEnv.GetMethodID (class_ref, "getCompanionSlots", "()Ljava/util/Collection;");
				return JavaCollection<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlot>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCompanionSlots), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCompanionSlots_Ljava_util_Collection_ == IntPtr.Zero)
					id_setCompanionSlots_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "setCompanionSlots", "(Ljava/util/Collection;)V");
				// Unlike AdContainer, this value needs a new local reference to a Java collection;
				// it is deleted once the call returns, so repeated sets do not fill the local
				// reference table.
				IntPtr native_value = JavaCollection<global::Com.Google.Ads.Interactivemedia.V3.Api.ICompanionAdSlot>.ToLocalJniHandle (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setCompanionSlots_Ljava_util_Collection_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
