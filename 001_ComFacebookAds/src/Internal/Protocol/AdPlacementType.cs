/*
 * Exposes the Java enum class com/facebook/ads/internal/protocol/AdPlacementType to .NET through
 * JNI. Its six constants are read as static properties, and FromString, ValueOf and Values map
 * names to values. Every member caches its JNI field or method ID in a static IntPtr on first use,
 * resolved against the class reference cached by class_ref. Each member then wraps the returned
 * Java object with TransferLocalRef, so callers never release JNI references themselves.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.CompilerServices;

namespace Com.Facebook.Ads.Internal.Protocol
{
	/// <summary>
	/// DoNotGenerateAcw=true binds to the existing Java class. No Java counterpart of this managed
	/// type is created.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/internal/protocol/AdPlacementType", DoNotGenerateAcw=true)]
	public sealed class AdPlacementType : global::Java.Lang.Enum {
		/// <summary>
		/// Zero until the Banner getter first resolves the field ID. Each constant below has its
		/// own cache slot used the same way.
		/// </summary>
		static IntPtr BANNER_jfieldId;

		[Register ("BANNER")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType Banner {
			get {
				if (BANNER_jfieldId == IntPtr.Zero)
					BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lcom/facebook/ads/internal/protocol/AdPlacementType;");
				// Only the field ID is reused; the static field itself is read anew on each
				// access.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INSTREAM_jfieldId;

		[Register ("INSTREAM")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType Instream {
			get {
				if (INSTREAM_jfieldId == IntPtr.Zero)
					INSTREAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTREAM", "Lcom/facebook/ads/internal/protocol/AdPlacementType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTREAM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INTERSTITIAL_jfieldId;

		[Register ("INTERSTITIAL")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType Interstitial {
			get {
				if (INTERSTITIAL_jfieldId == IntPtr.Zero)
					INTERSTITIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERSTITIAL", "Lcom/facebook/ads/internal/protocol/AdPlacementType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERSTITIAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NATIVE_jfieldId;

		[Register ("NATIVE")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType Native {
			get {
				if (NATIVE_jfieldId == IntPtr.Zero)
					NATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIVE", "Lcom/facebook/ads/internal/protocol/AdPlacementType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NATIVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REWARDED_VIDEO_jfieldId;

		[Register ("REWARDED_VIDEO")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType RewardedVideo {
			get {
				if (REWARDED_VIDEO_jfieldId == IntPtr.Zero)
					REWARDED_VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REWARDED_VIDEO", "Lcom/facebook/ads/internal/protocol/AdPlacementType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REWARDED_VIDEO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;

		/// <summary>
		/// Like the other constants, this reads a Java static field, so which cases land on UNKNOWN
		/// is decided on the Java side.
		/// </summary>
		[Register ("UNKNOWN")]
		public static global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/facebook/ads/internal/protocol/AdPlacementType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled by reference through JNIEnv.FindClass on the first class_ref access and reused by
		/// every member of this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/protocol/AdPlacementType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdPlacementType); }
		}

		/// <summary>
		/// Used when GetObject wraps a Java handle. The transfer value decides how the base class
		/// takes the JNI reference, and the constructor is not reachable outside the assembly.
		/// </summary>
		internal AdPlacementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_fromString_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.protocol']/class[@name='AdPlacementType']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lcom/facebook/ads/internal/protocol/AdPlacementType;", "")]
		public static unsafe global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType FromString (string p0)
		{
			if (id_fromString_Ljava_lang_String_ == IntPtr.Zero)
				id_fromString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromString", "(Ljava/lang/String;)Lcom/facebook/ads/internal/protocol/AdPlacementType;");
			// FromString passes its argument as a new Java string. Matching the text to a constant
			// is done by the Java fromString method, which this binding does not constrain.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Freed in finally so the Java string's local reference is released whether the
				// call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.protocol']/class[@name='AdPlacementType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/ads/internal/protocol/AdPlacementType;", "")]
		public static unsafe global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/ads/internal/protocol/AdPlacementType;");
			// Unlike FromString, this calls the standard Java enum valueOf. That method needs the
			// exact constant name and throws for any other text, though the finally below still
			// runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.protocol']/class[@name='AdPlacementType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/facebook/ads/internal/protocol/AdPlacementType;", "")]
		public static unsafe global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/facebook/ads/internal/protocol/AdPlacementType;");
			// GetArray builds a managed AdPlacementType[] from the Java array in declaration order
			// and disposes of the array's local reference.
			return (global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType));
		}

	}
}
