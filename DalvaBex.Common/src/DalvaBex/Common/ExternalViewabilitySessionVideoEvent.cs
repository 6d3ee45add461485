/*
 * Exposes the constants and methods of a Java enum to managed code through JNI. Each constant
 * getter looks up its Java static field ID once and caches it in a static IntPtr. It then reads
 * the field and wraps the returned reference in a managed instance. Every lookup resolves the Java
 * class through class_ref, which caches the class handle in java_class_handle. The instance
 * properties call Java getters on the wrapped object's Handle and convert the returned Java
 * strings, while ValueOf and Values call the enum's static methods. Apart from the cached JNI IDs
 * and the class handle, nothing is kept on the managed side, so every value is fetched from Java
 * on each access.
 */
using System;
using Android.Runtime;

namespace DalvaBex.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']"
	[global::Android.Runtime.Register ("com/dalvabex/common/ExternalViewabilitySession$VideoEvent", DoNotGenerateAcw=true)]
	public sealed class ExternalViewabilitySessionVideoEvent : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for AD_CLICK_THRU, where IntPtr.Zero means it has not been looked up
		/// yet. Each constant below has its own cached ID, so only the first read of a constant
		/// pays for a GetStaticFieldID call.
		/// </summary>
		static IntPtr AD_CLICK_THRU_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_CLICK_THRU']"
		[Register ("AD_CLICK_THRU")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdClickThru {
			get {
				// The lookup takes no lock, so two threads making the first read at the same time
				// can both call GetStaticFieldID. A field ID is fixed for a loaded class, so both
				// threads store the same value.
				if (AD_CLICK_THRU_jfieldId == IntPtr.Zero)
					AD_CLICK_THRU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_CLICK_THRU", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				// GetStaticObjectField returns a JNI local reference, and TransferLocalRef hands
				// it to GetObject, which takes over releasing it, so the getter must not delete
				// it. The Java field is read again on every access because the managed wrapper is
				// not cached here.
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_CLICK_THRU_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses the same lazy-ID pattern as AD_CLICK_THRU_jfieldId. The field name and type
		/// signature passed to GetStaticFieldID must match the Java field exactly, or the lookup
		/// fails on the first access.
		/// </summary>
		static IntPtr AD_COMPLETE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_COMPLETE']"
		[Register ("AD_COMPLETE")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdComplete {
			get {
				if (AD_COMPLETE_jfieldId == IntPtr.Zero)
					AD_COMPLETE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_COMPLETE", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_COMPLETE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AD_IMPRESSED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_IMPRESSED']"
		[Register ("AD_IMPRESSED")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdImpressed {
			get {
				if (AD_IMPRESSED_jfieldId == IntPtr.Zero)
					AD_IMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_IMPRESSED", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_IMPRESSED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for AD_LOADED, filled on the first AdLoaded read and then kept, since nothing
		/// in this class resets it.
		/// </summary>
		static IntPtr AD_LOADED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_LOADED']"
		[Register ("AD_LOADED")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdLoaded {
			get {
				if (AD_LOADED_jfieldId == IntPtr.Zero)
					AD_LOADED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_LOADED", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_LOADED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AD_PAUSED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_PAUSED']"
		[Register ("AD_PAUSED")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdPaused {
			get {
				// The type signature names the enum class itself, because each constant is a
				// static field of its own enum type.
				if (AD_PAUSED_jfieldId == IntPtr.Zero)
					AD_PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_PAUSED", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_PAUSED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AD_PLAYING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_PLAYING']"
		[Register ("AD_PLAYING")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdPlaying {
			get {
				if (AD_PLAYING_jfieldId == IntPtr.Zero)
					AD_PLAYING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_PLAYING", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_PLAYING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AD_SKIPPED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_SKIPPED']"
		[Register ("AD_SKIPPED")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdSkipped {
			get {
				if (AD_SKIPPED_jfieldId == IntPtr.Zero)
					AD_SKIPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_SKIPPED", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_SKIPPED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AD_STARTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_STARTED']"
		[Register ("AD_STARTED")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdStarted {
			get {
				if (AD_STARTED_jfieldId == IntPtr.Zero)
					AD_STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_STARTED", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_STARTED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AD_STOPPED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_STOPPED']"
		[Register ("AD_STOPPED")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdStopped {
			get {
				if (AD_STOPPED_jfieldId == IntPtr.Zero)
					AD_STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_STOPPED", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_STOPPED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The quartile and midpoint constants follow the same read path. The order of properties
		/// in this class has no effect on the Java ordinals.
		/// </summary>
		static IntPtr AD_VIDEO_FIRST_QUARTILE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_VIDEO_FIRST_QUARTILE']"
		[Register ("AD_VIDEO_FIRST_QUARTILE")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdVideoFirstQuartile {
			get {
				if (AD_VIDEO_FIRST_QUARTILE_jfieldId == IntPtr.Zero)
					AD_VIDEO_FIRST_QUARTILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_VIDEO_FIRST_QUARTILE", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_VIDEO_FIRST_QUARTILE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AD_VIDEO_MIDPOINT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_VIDEO_MIDPOINT']"
		[Register ("AD_VIDEO_MIDPOINT")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdVideoMidpoint {
			get {
				if (AD_VIDEO_MIDPOINT_jfieldId == IntPtr.Zero)
					AD_VIDEO_MIDPOINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_VIDEO_MIDPOINT", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_VIDEO_MIDPOINT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AD_VIDEO_THIRD_QUARTILE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='AD_VIDEO_THIRD_QUARTILE']"
		[Register ("AD_VIDEO_THIRD_QUARTILE")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent AdVideoThirdQuartile {
			get {
				if (AD_VIDEO_THIRD_QUARTILE_jfieldId == IntPtr.Zero)
					AD_VIDEO_THIRD_QUARTILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_VIDEO_THIRD_QUARTILE", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, AD_VIDEO_THIRD_QUARTILE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// To bind another Java constant, add one more field-ID and property pair in this shape,
		/// with the Register name equal to the Java field name.
		/// </summary>
		static IntPtr RECORD_AD_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/field[@name='RECORD_AD_ERROR']"
		[Register ("RECORD_AD_ERROR")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent RecordAdError {
			get {
				if (RECORD_AD_ERROR_jfieldId == IntPtr.Zero)
					RECORD_AD_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECORD_AD_ERROR", "Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.GetStaticObjectField (class_ref, RECORD_AD_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java enum class reference that JNIEnv.FindClass fills on the first class_ref
		/// access and reuses afterwards. It is internal, so other types in this assembly can see
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and static-method lookup in this class goes through this property,
		/// so FindClass must be able to resolve the Java class before any member is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvabex/common/ExternalViewabilitySession$VideoEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExternalViewabilitySessionVideoEvent); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and transfer says whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		internal ExternalViewabilitySessionVideoEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID cache for getAvidMethodName, resolved against the enum class through class_ref
		/// rather than against the instance's class.
		/// </summary>
		static IntPtr id_getAvidMethodName;
		public string AvidMethodName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/method[@name='getAvidMethodName' and count(parameter)=0]"
			[Register ("getAvidMethodName", "()Ljava/lang/String;", "GetGetAvidMethodNameHandler")]
			get {
				if (id_getAvidMethodName == IntPtr.Zero)
					id_getAvidMethodName = JNIEnv.GetMethodID (class_ref, "getAvidMethodName", "()Ljava/lang/String;");
				// Calls the Java getter on this constant's Handle. The Java string comes back as a
				// local reference, which GetString converts to a managed string and, under
				// TransferLocalRef, releases.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAvidMethodName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// MoatEnumName works like AvidMethodName: the same lazy method-ID lookup and the same
		/// call-then-convert path, differing only in the Java method it calls.
		/// </summary>
		static IntPtr id_getMoatEnumName;
		public string MoatEnumName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/method[@name='getMoatEnumName' and count(parameter)=0]"
			[Register ("getMoatEnumName", "()Ljava/lang/String;", "GetGetMoatEnumNameHandler")]
			get {
				if (id_getMoatEnumName == IntPtr.Zero)
					id_getMoatEnumName = JNIEnv.GetMethodID (class_ref, "getMoatEnumName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMoatEnumName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;", "")]
		public static unsafe DalvaBex.Common.ExternalViewabilitySessionVideoEvent ValueOf (string p0)
		{
			// This is a static method ID, so it is resolved with GetStaticMethodID and later
			// invoked with CallStaticObjectMethod on class_ref rather than on an instance Handle.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
			// Copies the managed string into a new Java string. This method owns that local
			// reference and releases it in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot per Java parameter, allocated on the stack, which is why the
				// method is unsafe. The slot holds only the handle, not a copy of the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java result, the constant whose name equals p0, comes back as a local
				// reference owned by the returned wrapper. If the Java call throws, it surfaces as
				// a managed exception and the finally block still runs.
				return Java.Lang.Object.GetObject<DalvaBex.Common.ExternalViewabilitySessionVideoEvent> (JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on failure, so the Java string made from p0 never outlives
				// the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for the enum's static values() method, cached lazily in the same way as the
		/// field IDs.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvabex.common']/class[@name='ExternalViewabilitySession.VideoEvent']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;", "")]
		public static DalvaBex.Common.ExternalViewabilitySessionVideoEvent[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvabex/common/ExternalViewabilitySession$VideoEvent;");
			// GetArray wraps each element of the returned Java array as this type, and the array's
			// local reference is released under TransferLocalRef. Each call produces a new managed
			// array.
			return (DalvaBex.Common.ExternalViewabilitySessionVideoEvent[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (DalvaBex.Common.ExternalViewabilitySessionVideoEvent));
		}

	}
}
