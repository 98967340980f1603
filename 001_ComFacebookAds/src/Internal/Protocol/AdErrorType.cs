/*
 * Exposes the Java enum class com/facebook/ads/internal/protocol/AdErrorType to .NET through JNI,
 * so managed code can read its constants and call its methods. Every member follows one scheme. A
 * static IntPtr caches a JNI field or method ID that is looked up on first use against the class
 * reference from class_ref. Each call then goes through JNIEnv on that ID, and any returned Java
 * object is wrapped with GetObject, GetString or GetArray. Constant getters and the static factory
 * methods (AdErrorTypeFromCode, ValueOf, Values) need no instance. DefaultErrorMessage, ErrorCode
 * and IsPublicError call through the wrapped instance's Handle.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Com.Facebook.Ads.Internal.Protocol
{
	/// <summary>
	/// Binds this sealed managed type to the existing Java class of that JNI name.
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced, so the managed type can
	/// only wrap Java objects that already exist. It never defines a new Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/protocol/AdErrorType", DoNotGenerateAcw=true)]
	public sealed class AdErrorType : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the JNI field ID of AD_REQUEST_FAILED. It stays IntPtr.Zero until the
		/// AdRequestFailed getter first runs. Each constant below has its own such field, used the
		/// same way.
		/// </summary>
		static IntPtr AD_REQUEST_FAILED_jfieldId;

		[Register ("AD_REQUEST_FAILED")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType AdRequestFailed {
			get {
				// The field ID is resolved once and reused afterwards. The descriptor
				// "Lcom/.../AdErrorType;" is the JNI form for "an object of class AdErrorType",
				// which must match the Java field's declared type or the lookup fails.
				if (AD_REQUEST_FAILED_jfieldId == IntPtr.Zero)
					AD_REQUEST_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_REQUEST_FAILED", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				// Only the ID is cached, not the value. Every read fetches the static field again
				// and yields a new JNI local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_REQUEST_FAILED_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which takes its own
				// reference and disposes of the local one. The caller therefore has nothing to
				// release.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AD_REQUEST_TIMEOUT_jfieldId;

		/// <summary>
		/// Same lookup-once, read-each-time pattern as AdRequestFailed, keyed by the Java field
		/// name AD_REQUEST_TIMEOUT.
		/// </summary>
		[Register ("AD_REQUEST_TIMEOUT")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType AdRequestTimeout {
			get {
				if (AD_REQUEST_TIMEOUT_jfieldId == IntPtr.Zero)
					AD_REQUEST_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_REQUEST_TIMEOUT", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_REQUEST_TIMEOUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BID_IMPRESSION_MISMATCH_jfieldId;

		[Register ("BID_IMPRESSION_MISMATCH")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType BidImpressionMismatch {
			get {
				if (BID_IMPRESSION_MISMATCH_jfieldId == IntPtr.Zero)
					BID_IMPRESSION_MISMATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BID_IMPRESSION_MISMATCH", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BID_IMPRESSION_MISMATCH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BID_PAYLOAD_ERROR_jfieldId;

		[Register ("BID_PAYLOAD_ERROR")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType BidPayloadError {
			get {
				if (BID_PAYLOAD_ERROR_jfieldId == IntPtr.Zero)
					BID_PAYLOAD_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BID_PAYLOAD_ERROR", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BID_PAYLOAD_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DISABLED_APP_jfieldId;

		[Register ("DISABLED_APP")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType DisabledApp {
			get {
				if (DISABLED_APP_jfieldId == IntPtr.Zero)
					DISABLED_APP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLED_APP", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISABLED_APP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ERROR_MESSAGE_jfieldId;

		[Register ("ERROR_MESSAGE")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType ErrorMessage {
			get {
				if (ERROR_MESSAGE_jfieldId == IntPtr.Zero)
					ERROR_MESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_MESSAGE", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_MESSAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INTERNAL_ERROR_jfieldId;

		[Register ("INTERNAL_ERROR")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType InternalError {
			get {
				if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
					INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LOAD_TOO_FREQUENTLY_jfieldId;

		[Register ("LOAD_TOO_FREQUENTLY")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType LoadTooFrequently {
			get {
				if (LOAD_TOO_FREQUENTLY_jfieldId == IntPtr.Zero)
					LOAD_TOO_FREQUENTLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOAD_TOO_FREQUENTLY", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOAD_TOO_FREQUENTLY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MEDIATION_ERROR_jfieldId;

		/// <summary>
		/// The Java field name string must match the Register name exactly. A mismatch makes
		/// GetStaticFieldID fail on first access, not at load time.
		/// </summary>
		[Register ("MEDIATION_ERROR")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType MediationError {
			get {
				if (MEDIATION_ERROR_jfieldId == IntPtr.Zero)
					MEDIATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIATION_ERROR", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MEDIATION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NETWORK_ERROR_jfieldId;

		[Register ("NETWORK_ERROR")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType NetworkError {
			get {
				if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
					NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NO_ADAPTER_ON_LOAD_jfieldId;

		[Register ("NO_ADAPTER_ON_LOAD")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType NoAdapterOnLoad {
			get {
				if (NO_ADAPTER_ON_LOAD_jfieldId == IntPtr.Zero)
					NO_ADAPTER_ON_LOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_ADAPTER_ON_LOAD", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_ADAPTER_ON_LOAD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NO_ADAPTER_ON_START_jfieldId;

		[Register ("NO_ADAPTER_ON_START")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType NoAdapterOnStart {
			get {
				if (NO_ADAPTER_ON_START_jfieldId == IntPtr.Zero)
					NO_ADAPTER_ON_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_ADAPTER_ON_START", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_ADAPTER_ON_START_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NO_AD_PLACEMENT_jfieldId;

		[Register ("NO_AD_PLACEMENT")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType NoAdPlacement {
			get {
				if (NO_AD_PLACEMENT_jfieldId == IntPtr.Zero)
					NO_AD_PLACEMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_AD_PLACEMENT", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_AD_PLACEMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NO_FILL_jfieldId;

		[Register ("NO_FILL")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType NoFill {
			get {
				if (NO_FILL_jfieldId == IntPtr.Zero)
					NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_FILL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PARSER_FAILURE_jfieldId;

		[Register ("PARSER_FAILURE")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType ParserFailure {
			get {
				if (PARSER_FAILURE_jfieldId == IntPtr.Zero)
					PARSER_FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARSER_FAILURE", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARSER_FAILURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SERVER_ERROR_jfieldId;

		[Register ("SERVER_ERROR")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType ServerError {
			get {
				if (SERVER_ERROR_jfieldId == IntPtr.Zero)
					SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_ERROR", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERVER_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr START_BEFORE_INIT_jfieldId;

		[Register ("START_BEFORE_INIT")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType StartBeforeInit {
			get {
				if (START_BEFORE_INIT_jfieldId == IntPtr.Zero)
					START_BEFORE_INIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_BEFORE_INIT", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_BEFORE_INIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_ERROR_jfieldId;

		/// <summary>
		/// As with every constant here, the returned wrapper stands for the Java enum object
		/// itself. Compare values by their Java identity or by ErrorCode, not by assuming a new
		/// managed object each call.
		/// </summary>
		[Register ("UNKNOWN_ERROR")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType UnknownError {
			get {
				if (UNKNOWN_ERROR_jfieldId == IntPtr.Zero)
					UNKNOWN_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_ERROR", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_RESPONSE_jfieldId;

		[Register ("UNKNOWN_RESPONSE")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdErrorType UnknownResponse {
			get {
				if (UNKNOWN_RESPONSE_jfieldId == IntPtr.Zero)
					UNKNOWN_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_RESPONSE", "Lcom/facebook/ads/internal/protocol/AdErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_RESPONSE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills by ref with a class reference on its first call.
		/// It is shared by every member of this type, and is internal so other bindings in the
		/// assembly can reach the same class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Each use of class_ref goes through FindClass with the ref slot. Only the first
				// call does the lookup; later calls return the cached handle, so every field and
				// method ID above is resolved against the same class.
				return JNIEnv.FindClass ("com/facebook/ads/internal/protocol/AdErrorType", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base class reads ThresholdClass and ThresholdType to learn which
		/// Java class and managed type this binding was declared for. Here they name AdErrorType on
		/// both sides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Returns exactly AdErrorType. The class is sealed, so no subclass can present a
			// different managed type here.
			get { return typeof (AdErrorType); }
		}

		/// <summary>
		/// Only reached when a Java handle is wrapped, as GetObject does in the getters below. The
		/// transfer value tells the base class whether it must take over or copy the passed JNI
		/// reference. Managed code outside the assembly cannot construct instances.
		/// </summary>
		internal AdErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for the instance method getDefaultErrorMessage. It stays zero until
		/// the property is first read.
		/// </summary>
		static IntPtr id_getDefaultErrorMessage;

		public unsafe string DefaultErrorMessage {
			[global::Android.Runtime.Register ("getDefaultErrorMessage", "()Ljava/lang/String;", "GetGetDefaultErrorMessageHandler")]
			get {
				if (id_getDefaultErrorMessage == IntPtr.Zero)
					id_getDefaultErrorMessage = JNIEnv.GetMethodID (class_ref, "getDefaultErrorMessage", "()Ljava/lang/String;");
				// Calls the Java method on this object's Handle. JNIEnv.GetString turns the
				// returned Java string into a .NET string and, because of TransferLocalRef,
				// disposes of the local reference. A Java null result reaches .NET as null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDefaultErrorMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getErrorCode;

		public unsafe int ErrorCode {
			[global::Android.Runtime.Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				// "()I" is the JNI descriptor for a method with no parameters that returns a Java
				// int. It must match getErrorCode's Java signature.
				if (id_getErrorCode == IntPtr.Zero)
					id_getErrorCode = JNIEnv.GetMethodID (class_ref, "getErrorCode", "()I");
				// The int comes back directly as a primitive, so no reference needs releasing.
				return JNIEnv.CallIntMethod  (Handle, id_getErrorCode);
			}
		}

		static IntPtr id_isPublicError;

		public unsafe bool IsPublicError {
			[global::Android.Runtime.Register ("isPublicError", "()Z", "GetIsPublicErrorHandler")]
			get {
				if (id_isPublicError == IntPtr.Zero)
					id_isPublicError = JNIEnv.GetMethodID (class_ref, "isPublicError", "()Z");
				// "()Z" describes a no-argument method returning a Java boolean, which
				// CallBooleanMethod maps to a .NET bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_isPublicError);
			}
		}

		static IntPtr id_adErrorTypeFromCode_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.protocol']/class[@name='AdErrorType']/method[@name='adErrorTypeFromCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("adErrorTypeFromCode", "(I)Lcom/facebook/ads/internal/protocol/AdErrorType;", "")]
		public static unsafe global::Com.Facebook.Ads.Internal.Protocol.AdErrorType AdErrorTypeFromCode (int p0)
		{
			// Static methods use GetStaticMethodID and are called on class_ref rather than on an
			// instance Handle. The descriptor "(I)L...;" means one int parameter returning an
			// AdErrorType.
			if (id_adErrorTypeFromCode_I == IntPtr.Zero)
				id_adErrorTypeFromCode_I = JNIEnv.GetStaticMethodID (class_ref, "adErrorTypeFromCode", "(I)Lcom/facebook/ads/internal/protocol/AdErrorType;");
			// Arguments go to JNI as a JValue array. stackalloc places the single slot on the
			// stack, which is why the method is unsafe; the array exists only for the duration of
			// this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped via GetObject with TransferLocalRef. Which constant comes back
			// for a given code is decided by the Java method, not here.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_adErrorTypeFromCode_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The cache field's name spells out the overload's parameter list. This keeps it distinct
		/// from id_adErrorTypeFromCode_I, since both Java overloads share the name
		/// adErrorTypeFromCode.
		/// </summary>
		static IntPtr id_adErrorTypeFromCode_ILcom_facebook_ads_internal_protocol_AdErrorType_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.protocol']/class[@name='AdErrorType']/method[@name='adErrorTypeFromCode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.facebook.ads.internal.protocol.AdErrorType']]"
		[global::Android.Runtime.Register ("adErrorTypeFromCode", "(ILcom/facebook/ads/internal/protocol/AdErrorType;)Lcom/facebook/ads/internal/protocol/AdErrorType;", "")]
		public static unsafe global::Com.Facebook.Ads.Internal.Protocol.AdErrorType AdErrorTypeFromCode (int p0, global::Com.Facebook.Ads.Internal.Protocol.AdErrorType p1)
		{
			if (id_adErrorTypeFromCode_ILcom_facebook_ads_internal_protocol_AdErrorType_ == IntPtr.Zero)
				id_adErrorTypeFromCode_ILcom_facebook_ads_internal_protocol_AdErrorType_ = JNIEnv.GetStaticMethodID (class_ref, "adErrorTypeFromCode", "(ILcom/facebook/ads/internal/protocol/AdErrorType;)Lcom/facebook/ads/internal/protocol/AdErrorType;");
			// Two slots are allocated: slot 0 carries the int code and slot 1 carries the
			// AdErrorType argument as a JNI object reference taken from the managed wrapper.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result is stored in a local before returning. The wrapped AdErrorType is handed
			// back unchanged.
			global::Com.Facebook.Ads.Internal.Protocol.AdErrorType __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_adErrorTypeFromCode_ILcom_facebook_ads_internal_protocol_AdErrorType_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.protocol']/class[@name='AdErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/ads/internal/protocol/AdErrorType;", "")]
		public static unsafe global::Com.Facebook.Ads.Internal.Protocol.AdErrorType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/ads/internal/protocol/AdErrorType;");
			// The .NET string is copied into a new Java string. That creates a JNI local reference
			// that this method owns and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// Only the native string handle is passed to Java, not the managed string.
				__args [0] = new JValue (native_p0);
				global::Com.Facebook.Ads.Internal.Protocol.AdErrorType __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdErrorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The finally block releases the Java string even when the call throws. For
				// example, Java's enum valueOf throws for a name that matches no constant, and the
				// reference is still freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.protocol']/class[@name='AdErrorType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/facebook/ads/internal/protocol/AdErrorType;", "")]
		public static unsafe global::Com.Facebook.Ads.Internal.Protocol.AdErrorType[] Values ()
		{
			// "()[L...;" describes a no-argument method returning an array of AdErrorType. It is
			// the standard static values() that every Java enum has.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/ads/internal/protocol/AdErrorType;");
			// JNIEnv.GetArray copies the Java array into a managed AdErrorType[] of wrapped
			// elements, then disposes of the array's local reference. The order is the Java
			// declaration order, and a new array is returned on each call.
			return (global::Com.Facebook.Ads.Internal.Protocol.AdErrorType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Ads.Internal.Protocol.AdErrorType));
		}

	}
}
