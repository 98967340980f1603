/*
 * Binds a Java view class to .NET so it can be created and used from C#. The Java class reference
 * is looked up lazily and cached. Each public constructor packs its arguments into a
 * stack-allocated JNI argument array and creates the Java peer object. A C# subclass is created
 * through its own runtime type, while this class itself uses a constructor method ID that is
 * looked up once and then reused. The protected handle constructor wraps an existing Java object
 * instead of creating one.
 */
using System;
using Android.Runtime;
 
namespace Com.Facebook.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdChoicesView']"
	[global::Android.Runtime.Register ("com/facebook/ads/AdChoicesView", DoNotGenerateAcw=true)]
	public class AdChoicesView : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// Cache for the Java class handle, filled by FindClass on the first read of class_ref and
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/AdChoicesView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding level's Java class and .NET type to
		/// the runtime base classes.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdChoicesView); }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer says how this wrapper treats that
		/// reference.
		/// </summary>
		protected AdChoicesView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the two-argument Java constructor, resolved on the first direct
		/// construction and then shared by all later ones.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdChoicesView']/constructor[@name='AdChoicesView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.NativeAd']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;)V", "")]
		public unsafe AdChoicesView (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAd p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given IntPtr.Zero, so a nonzero handle means a peer is already attached,
			// and creating another would make a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A subclass is created from its runtime type with the same signature, because the
				// cached method ID belongs to this class only.
				if (GetType () != typeof (AdChoicesView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split so the handle is set on this wrapper before the Java
					// constructor is run.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;)V", __args);
					return;
				}

				// Looks up the method ID only when it is still unset.
				if (id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the three-argument constructor that takes an extra boolean, cached the same
		/// way.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdChoicesView']/constructor[@name='AdChoicesView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.NativeAd'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;Z)V", "")]
		public unsafe AdChoicesView (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAd p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The bool becomes a JNI boolean value, matching the Z in the signature.
				__args [2] = new JValue (p2);
				if (GetType () != typeof (AdChoicesView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;Z)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_Z == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/facebook/ads/NativeAd;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_Z, __args),
						JniHandleOwnership.TransferLocalRef);

				// Runs the Java constructor on the object whose handle was just set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAd_Z, __args);
			} finally {
			}
		}
	}
}
