using System;
using Android.Runtime;

namespace Com.Facebook.Ads
{
	/// <summary>
	/// <para>This class is deprecated as it is not used. Do not instantiate this class.</para>
	/// </summary>
	/// <java-name>com/facebook/ads/ANGenericTemplateView</java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/ANGenericTemplateView", DoNotGenerateAcw=true)]
	public class ANGenericTemplateView : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// This is filled by the first class_ref read and reused afterwards, so FindClass looks the
		/// class up only once.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/ANGenericTemplateView", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding layer uses this handle and ThresholdType to tell a direct instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ANGenericTemplateView); }
		}

		/// <summary>
		/// This is used when an existing Java instance is wrapped. The transfer value decides
		/// whether the wrapper takes over the JNI reference.
		/// </summary>
		protected ANGenericTemplateView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
