/*
 * Wraps an existing Java MediaViewVideoRenderer object as a concrete .NET type, handing the JNI
 * handle and its ownership to the base constructor.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[Register ("com/facebook/ads/MediaViewVideoRenderer", DoNotGenerateAcw=true)]
	internal class MediaViewVideoRendererInvoker : MediaViewVideoRenderer {

		public MediaViewVideoRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns this invoker's own type, which the binding base compares against the runtime
		/// type.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (MediaViewVideoRendererInvoker); }
		}
	}
}
