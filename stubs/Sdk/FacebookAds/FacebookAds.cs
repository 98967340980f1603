// Stand-in for the Facebook Audience Network classes that the ads binding (001) names but does not
// hold: Java peers for the JNIEnv stand-in, with no ads behind them.
using System;
using Android.Runtime;

namespace Com.Facebook.Ads
{
    /// <summary>
    /// Each of these types has only the handle constructor that wraps an existing Java object and
    /// no members, while the real Audience Network classes carry the ad API.
    /// </summary>
    [Register("com/facebook/ads/AdError", DoNotGenerateAcw = true)]
    public class AdError : Java.Lang.Object
    {
        protected AdError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/facebook/ads/NativeAd", DoNotGenerateAcw = true)]
    public class NativeAd : Java.Lang.Object
    {
        protected NativeAd(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/facebook/ads/NativeAdViewAttributes", DoNotGenerateAcw = true)]
    public class NativeAdViewAttributes : Java.Lang.Object
    {
        protected NativeAdViewAttributes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/facebook/ads/NativeAdView", DoNotGenerateAcw = true)]
    public class NativeAdView : Java.Lang.Object
    {
        protected NativeAdView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/facebook/ads/NativeAdView$Type", DoNotGenerateAcw = true)]
        public class Type : Java.Lang.Object
        {
            protected Type(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }

    [Register("com/facebook/ads/MediaView", DoNotGenerateAcw = true)]
    public class MediaView : Android.Widget.RelativeLayout
    {
        protected MediaView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/facebook/ads/MediaViewVideoRenderer", DoNotGenerateAcw = true)]
    public abstract class MediaViewVideoRenderer : Android.Widget.FrameLayout
    {
        protected MediaViewVideoRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override System.Type ThresholdType
        {
            get { return typeof(MediaViewVideoRenderer); }
        }
    }
}

namespace Com.Facebook.Ads.Internal.Adapters
{
    [Register("com/facebook/ads/internal/adapters/BannerAdapter", DoNotGenerateAcw = true)]
    public abstract class BannerAdapter : Java.Lang.Object
    {
        protected BannerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
