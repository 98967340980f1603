/*
 * Exposes the Java AdSettings class and its nested TestAdType enum to managed code through JNI, so
 * settings can be read and changed from C#. Each member first finds a cached Java class reference,
 * then a method or field ID that it looks up once and stores in a static field, and then makes the
 * matching JNI call. Java strings and collections are built as local references and released in
 * finally blocks, and returned references are handed over with TransferLocalRef. The one instance
 * method, SetDebugBuild, has a managed callback path, so a C# subclass that overrides it can be
 * called from Java.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Facebook.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']"
	[global::Android.Runtime.Register ("com/facebook/ads/AdSettings", DoNotGenerateAcw=true)]
	public class AdSettings : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		/// <summary>
		/// Cache slot for the Java class reference; class_ref fills it on first use and reuses it
		/// after that.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every static and instance call in AdSettings resolves its method IDs against this
		/// reference, so it must name the exact Java class whose members are called.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/AdSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding runtime compares against this class to decide whether a call goes to the
		/// Java type itself or to a managed subclass's Java peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: SetDebugBuild compares GetType() with this value to choose
		/// between a virtual and a non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdSettings); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected AdSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the no-argument Java constructor; it is cached only on the path that
		/// builds a plain AdSettings.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/constructor[@name='AdSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AdSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, for example when
			// Java created it and the runtime is only building its managed peer, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java peer class, so the instance is created from
			// the managed type rather than from the AdSettings constructor ID.
			if (GetType () != typeof (AdSettings)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"),  JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Plain AdSettings: look up the constructor once, then create the Java object and take
			// over its local reference as this wrapper's handle.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method IDs for the paired static getter and setter; each starts at zero and is filled
		/// the first time its accessor runs.
		/// </summary>
		static IntPtr id_isChildDirected;
		static IntPtr id_setIsChildDirected_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='isChildDirected' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='setIsChildDirected' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public static bool IsChildDirected {
			[Register ("isChildDirected", "()Z", "GetIsChildDirectedHandler")]
			get {
				// The lazy lookup is not locked; if two threads race, both store the same ID, so
				// either value works.
				if (id_isChildDirected == IntPtr.Zero)
					id_isChildDirected = JNIEnv.GetStaticMethodID (class_ref, "isChildDirected", "()Z");
				// Static call on the class, so no AdSettings instance is needed to read or change
				// this setting.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isChildDirected);
			}
			[Register ("setIsChildDirected", "(Z)V", "GetSetIsChildDirected_ZHandler")]
			set {
				if (id_setIsChildDirected_Z == IntPtr.Zero)
					id_setIsChildDirected_Z = JNIEnv.GetStaticMethodID (class_ref, "setIsChildDirected", "(Z)V");
				// The bool is wrapped in a JValue and passed as a Java boolean argument.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setIsChildDirected_Z, new JValue (value));
			}
		}

		static IntPtr id_getMediationService;
		static IntPtr id_setMediationService_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='getMediationService' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='setMediationService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public static string MediationService {
			[Register ("getMediationService", "()Ljava/lang/String;", "GetGetMediationServiceHandler")]
			get {
				if (id_getMediationService == IntPtr.Zero)
					id_getMediationService = JNIEnv.GetStaticMethodID (class_ref, "getMediationService", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the local reference to the returned Java
				// string after copying it into a managed string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMediationService), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMediationService", "(Ljava/lang/String;)V", "GetSetMediationService_Ljava_lang_String_Handler")]
			set {
				if (id_setMediationService_Ljava_lang_String_ == IntPtr.Zero)
					id_setMediationService_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setMediationService", "(Ljava/lang/String;)V");
				// The managed string becomes a new Java string local reference that this setter
				// owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setMediationService_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// The finally block deletes the local reference even if the Java call throws,
					// so repeated calls do not build up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getUrlPrefix;
		static IntPtr id_setUrlPrefix_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='getUrlPrefix' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='setUrlPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public static string UrlPrefix {
			[Register ("getUrlPrefix", "()Ljava/lang/String;", "GetGetUrlPrefixHandler")]
			get {
				if (id_getUrlPrefix == IntPtr.Zero)
					id_getUrlPrefix = JNIEnv.GetStaticMethodID (class_ref, "getUrlPrefix", "()Ljava/lang/String;");
				// Same pattern as MediationService: the Java string is copied into a managed
				// string and its local reference is released.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUrlPrefix), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUrlPrefix", "(Ljava/lang/String;)V", "GetSetUrlPrefix_Ljava_lang_String_Handler")]
			set {
				if (id_setUrlPrefix_Ljava_lang_String_ == IntPtr.Zero)
					id_setUrlPrefix_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setUrlPrefix", "(Ljava/lang/String;)V");
				// The reference comes from NewString and is deleted in the finally below whether
				// or not the Java setter succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setUrlPrefix_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_isVideoAutoplay;
		static IntPtr id_setVideoAutoplay_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='isVideoAutoplay' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='setVideoAutoplay' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public static bool VideoAutoplay {
			[Register ("isVideoAutoplay", "()Z", "GetIsVideoAutoplayHandler")]
			get {
				// Boolean setting handled like IsChildDirected: the ID is looked up once, then a
				// static call is made on every access.
				if (id_isVideoAutoplay == IntPtr.Zero)
					id_isVideoAutoplay = JNIEnv.GetStaticMethodID (class_ref, "isVideoAutoplay", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isVideoAutoplay);
			}
			[Register ("setVideoAutoplay", "(Z)V", "GetSetVideoAutoplay_ZHandler")]
			set {
				if (id_setVideoAutoplay_Z == IntPtr.Zero)
					id_setVideoAutoplay_Z = JNIEnv.GetStaticMethodID (class_ref, "setVideoAutoplay", "(Z)V");
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setVideoAutoplay_Z, new JValue (value));
			}
		}

		static IntPtr id_isVideoAutoplayOnMobile;
		static IntPtr id_setVideoAutoplayOnMobile_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='isVideoAutoplayOnMobile' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='setVideoAutoplayOnMobile' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public static bool VideoAutoplayOnMobile {
			[Register ("isVideoAutoplayOnMobile", "()Z", "GetIsVideoAutoplayOnMobileHandler")]
			get {
				// Separate Java getter and setter from VideoAutoplay, each with its own cached ID.
				if (id_isVideoAutoplayOnMobile == IntPtr.Zero)
					id_isVideoAutoplayOnMobile = JNIEnv.GetStaticMethodID (class_ref, "isVideoAutoplayOnMobile", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isVideoAutoplayOnMobile);
			}
			[Register ("setVideoAutoplayOnMobile", "(Z)V", "GetSetVideoAutoplayOnMobile_ZHandler")]
			set {
				if (id_setVideoAutoplayOnMobile_Z == IntPtr.Zero)
					id_setVideoAutoplayOnMobile_Z = JNIEnv.GetStaticMethodID (class_ref, "setVideoAutoplayOnMobile", "(Z)V");
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setVideoAutoplayOnMobile_Z, new JValue (value));
			}
		}

		static IntPtr id_addTestDevice_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='addTestDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addTestDevice", "(Ljava/lang/String;)V", "")]
		public static void AddTestDevice (string p0)
		{
			if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)V");
			// The device string is turned into a Java string for the call and released in the
			// finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_addTestDevices_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='addTestDevices' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("addTestDevices", "(Ljava/util/Collection;)V", "")]
		public static void AddTestDevices (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_addTestDevices_Ljava_util_Collection_ == IntPtr.Zero)
				id_addTestDevices_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "addTestDevices", "(Ljava/util/Collection;)V");
			// The managed collection is converted to a Java collection whose local reference this
			// method owns and deletes in the finally below.
			IntPtr native_p0 = JavaCollection<string>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addTestDevices_Ljava_util_Collection_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_clearTestDevices;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='clearTestDevices' and count(parameter)=0]"
		[Register ("clearTestDevices", "()V", "")]
		public static void ClearTestDevices ()
		{
			// Takes no arguments, so no local references need cleaning up after the call.
			if (id_clearTestDevices == IntPtr.Zero)
				id_clearTestDevices = JNIEnv.GetStaticMethodID (class_ref, "clearTestDevices", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_clearTestDevices);
		}

		static IntPtr id_getTestAdType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='getTestAdType' and count(parameter)=0]"
		[Register ("getTestAdType", "()Lcom/facebook/ads/AdSettings$TestAdType;", "")]
		public static global::Com.Facebook.Ads.AdSettings.TestAdType GetTestAdType ()
		{
			if (id_getTestAdType == IntPtr.Zero)
				id_getTestAdType = JNIEnv.GetStaticMethodID (class_ref, "getTestAdType", "()Lcom/facebook/ads/AdSettings$TestAdType;");
			// The returned enum constant is wrapped as a managed TestAdType, and TransferLocalRef
			// passes ownership of the local reference to that wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTestAdType), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_isTestMode_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='isTestMode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTestMode", "(Landroid/content/Context;)Z", "")]
		public static bool IsTestMode (global::Android.Content.Context p0)
		{
			if (id_isTestMode_Landroid_content_Context_ == IntPtr.Zero)
				id_isTestMode_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isTestMode", "(Landroid/content/Context;)Z");
			// The Context is passed through its Java handle; the Java method's boolean result is
			// returned as it is.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isTestMode_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed callback that GetSetDebugBuild_ZHandler hands to
		/// the runtime, which finds it through the Register attribute on SetDebugBuild.
		/// </summary>
		static Delegate cb_setDebugBuild_Z;
		/// <summary>
		/// Builds the delegate on first request and returns the same one on later requests.
		/// </summary>
		static Delegate GetSetDebugBuild_ZHandler ()
		{
			if (cb_setDebugBuild_Z == null)
				cb_setDebugBuild_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebugBuild_Z);
			return cb_setDebugBuild_Z;
		}

		/// <summary>
		/// Entry point when Java calls setDebugBuild on the peer of a managed subclass; it routes
		/// the call to the C# SetDebugBuild so any override runs.
		/// </summary>
		static void n_SetDebugBuild_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer is used because the reference to the calling object belongs to the
			// Java caller, and the wrapper must not free it.
			global::Com.Facebook.Ads.AdSettings __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDebugBuild (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDebugBuild_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='setDebugBuild' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebugBuild", "(Z)V", "GetSetDebugBuild_ZHandler")]
		public virtual unsafe void SetDebugBuild (bool p0)
		{
			// Instance method, so the ID comes from GetMethodID rather than GetStaticMethodID.
			if (id_setDebugBuild_Z == IntPtr.Zero)
				id_setDebugBuild_Z = JNIEnv.GetMethodID (class_ref, "setDebugBuild", "(Z)V");
			// For an exact AdSettings, a normal virtual Java call is made. For a managed subclass,
			// a non-virtual call runs the Java base code, so a C# override that calls
			// base.SetDebugBuild does not loop back into itself; that branch looks up its method
			// ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDebugBuild_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebugBuild", "(Z)V"), new JValue (p0));
		}

		static IntPtr id_setTestAdType_Lcom_facebook_ads_AdSettings_TestAdType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings']/method[@name='setTestAdType' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.AdSettings.TestAdType']]"
		[Register ("setTestAdType", "(Lcom/facebook/ads/AdSettings$TestAdType;)V", "")]
		public static void SetTestAdType (global::Com.Facebook.Ads.AdSettings.TestAdType p0)
		{
			if (id_setTestAdType_Lcom_facebook_ads_AdSettings_TestAdType_ == IntPtr.Zero)
				id_setTestAdType_Lcom_facebook_ads_AdSettings_TestAdType_ = JNIEnv.GetStaticMethodID (class_ref, "setTestAdType", "(Lcom/facebook/ads/AdSettings$TestAdType;)V");
			// The TestAdType wrapper is passed through its Java handle; a null argument is sent to
			// Java as null.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setTestAdType_Lcom_facebook_ads_AdSettings_TestAdType_, new JValue (p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']"
		[global::Android.Runtime.Register ("com/facebook/ads/AdSettings$TestAdType", DoNotGenerateAcw=true)]
		public sealed class TestAdType : global::Java.Lang.Enum {

			/// <summary>
			/// Each enum constant keeps its own cached field ID, filled the first time its property
			/// is read.
			/// </summary>
			static IntPtr CAROUSEL_IMG_SQUARE_APP_INSTALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='CAROUSEL_IMG_SQUARE_APP_INSTALL']"
			[Register ("CAROUSEL_IMG_SQUARE_APP_INSTALL")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType CarouselImgSquareAppInstall {
				get {
					// Field IDs are looked up on TestAdType's class_ref, and the type signature
					// must match the field's declared Java enum type.
					if (CAROUSEL_IMG_SQUARE_APP_INSTALL_jfieldId == IntPtr.Zero)
						CAROUSEL_IMG_SQUARE_APP_INSTALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAROUSEL_IMG_SQUARE_APP_INSTALL", "Lcom/facebook/ads/AdSettings$TestAdType;");
					// Reads the static enum field and gets back a local reference to that
					// constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAROUSEL_IMG_SQUARE_APP_INSTALL_jfieldId);
					// The reference is handed to the wrapper with TransferLocalRef; reading the
					// property again makes another JNI read of the field.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CAROUSEL_IMG_SQUARE_LINK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='CAROUSEL_IMG_SQUARE_LINK']"
			[Register ("CAROUSEL_IMG_SQUARE_LINK")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType CarouselImgSquareLink {
				get {
					if (CAROUSEL_IMG_SQUARE_LINK_jfieldId == IntPtr.Zero)
						CAROUSEL_IMG_SQUARE_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAROUSEL_IMG_SQUARE_LINK", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAROUSEL_IMG_SQUARE_LINK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy field-ID pattern as the other constants, here for the constant named
			/// DEFAULT.
			/// </summary>
			static IntPtr DEFAULT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType Default {
				get {
					if (DEFAULT_jfieldId == IntPtr.Zero)
						DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr IMG_16_9_APP_INSTALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='IMG_16_9_APP_INSTALL']"
			[Register ("IMG_16_9_APP_INSTALL")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType Img169AppInstall {
				get {
					if (IMG_16_9_APP_INSTALL_jfieldId == IntPtr.Zero)
						IMG_16_9_APP_INSTALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMG_16_9_APP_INSTALL", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMG_16_9_APP_INSTALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr IMG_16_9_LINK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='IMG_16_9_LINK']"
			[Register ("IMG_16_9_LINK")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType Img169Link {
				get {
					if (IMG_16_9_LINK_jfieldId == IntPtr.Zero)
						IMG_16_9_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMG_16_9_LINK", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMG_16_9_LINK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIDEO_HD_16_9_15S_APP_INSTALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='VIDEO_HD_16_9_15S_APP_INSTALL']"
			[Register ("VIDEO_HD_16_9_15S_APP_INSTALL")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType VideoHd16915sAppInstall {
				get {
					if (VIDEO_HD_16_9_15S_APP_INSTALL_jfieldId == IntPtr.Zero)
						VIDEO_HD_16_9_15S_APP_INSTALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_HD_16_9_15S_APP_INSTALL", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_HD_16_9_15S_APP_INSTALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIDEO_HD_16_9_15S_LINK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='VIDEO_HD_16_9_15S_LINK']"
			[Register ("VIDEO_HD_16_9_15S_LINK")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType VideoHd16915sLink {
				get {
					if (VIDEO_HD_16_9_15S_LINK_jfieldId == IntPtr.Zero)
						VIDEO_HD_16_9_15S_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_HD_16_9_15S_LINK", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_HD_16_9_15S_LINK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIDEO_HD_16_9_46S_APP_INSTALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='VIDEO_HD_16_9_46S_APP_INSTALL']"
			[Register ("VIDEO_HD_16_9_46S_APP_INSTALL")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType VideoHd16946sAppInstall {
				get {
					if (VIDEO_HD_16_9_46S_APP_INSTALL_jfieldId == IntPtr.Zero)
						VIDEO_HD_16_9_46S_APP_INSTALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_HD_16_9_46S_APP_INSTALL", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_HD_16_9_46S_APP_INSTALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIDEO_HD_16_9_46S_LINK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='VIDEO_HD_16_9_46S_LINK']"
			[Register ("VIDEO_HD_16_9_46S_LINK")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType VideoHd16946sLink {
				get {
					if (VIDEO_HD_16_9_46S_LINK_jfieldId == IntPtr.Zero)
						VIDEO_HD_16_9_46S_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_HD_16_9_46S_LINK", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_HD_16_9_46S_LINK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIDEO_HD_9_16_39S_APP_INSTALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='VIDEO_HD_9_16_39S_APP_INSTALL']"
			[Register ("VIDEO_HD_9_16_39S_APP_INSTALL")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType VideoHd91639sAppInstall {
				get {
					if (VIDEO_HD_9_16_39S_APP_INSTALL_jfieldId == IntPtr.Zero)
						VIDEO_HD_9_16_39S_APP_INSTALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_HD_9_16_39S_APP_INSTALL", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_HD_9_16_39S_APP_INSTALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIDEO_HD_9_16_39S_LINK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/field[@name='VIDEO_HD_9_16_39S_LINK']"
			[Register ("VIDEO_HD_9_16_39S_LINK")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType VideoHd91639sLink {
				get {
					if (VIDEO_HD_9_16_39S_LINK_jfieldId == IntPtr.Zero)
						VIDEO_HD_9_16_39S_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_HD_9_16_39S_LINK", "Lcom/facebook/ads/AdSettings$TestAdType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_HD_9_16_39S_LINK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier means that inside TestAdType, unqualified java_class_handle and
			/// class_ref bind to these members, so every lookup in the nested type targets its own
			/// Java class and not the enclosing AdSettings class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class by its binary name with a dollar sign, and caches it
			/// in the field above.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/ads/AdSettings$TestAdType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TestAdType); }
			}

			/// <summary>
			/// Internal so that outside code cannot make new instances; wrappers are only built
			/// around constants returned from Java.
			/// </summary>
			internal TestAdType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getAdTypeString;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/method[@name='getAdTypeString' and count(parameter)=0]"
			public string AdTypeString {
				[Register ("getAdTypeString", "()Ljava/lang/String;", "GetGetAdTypeStringHandler")]
				get {
					if (id_getAdTypeString == IntPtr.Zero)
						id_getAdTypeString = JNIEnv.GetMethodID (class_ref, "getAdTypeString", "()Ljava/lang/String;");
					// Instance call on this constant's handle; the returned Java string is copied
					// into a managed string and its local reference is freed.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdTypeString), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getHumanReadable;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/method[@name='getHumanReadable' and count(parameter)=0]"
			public string HumanReadable {
				[Register ("getHumanReadable", "()Ljava/lang/String;", "GetGetHumanReadableHandler")]
				get {
					if (id_getHumanReadable == IntPtr.Zero)
						id_getHumanReadable = JNIEnv.GetMethodID (class_ref, "getHumanReadable", "()Ljava/lang/String;");
					// Same call and cleanup pattern as AdTypeString, with its own cached method
					// ID.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHumanReadable), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/ads/AdSettings$TestAdType;", "")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType ValueOf (string p0)
			{
				// Java enum valueOf matches the exact constant name and throws for a name that
				// does not exist, and that error reaches the caller.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/ads/AdSettings$TestAdType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The result is wrapped before the finally block runs, so the argument string
					// is released after the Java call has finished.
					global::Com.Facebook.Ads.AdSettings.TestAdType __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdSettings.TestAdType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the Java string made from the argument on both the success path and
					// the error path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdSettings.TestAdType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/facebook/ads/AdSettings$TestAdType;", "")]
			public static global::Com.Facebook.Ads.AdSettings.TestAdType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/ads/AdSettings$TestAdType;");
				// GetArray copies the Java array into a managed TestAdType array; TransferLocalRef
				// frees the local reference to the array itself.
				return (global::Com.Facebook.Ads.AdSettings.TestAdType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Ads.AdSettings.TestAdType));
			}
		}
	}
}
