/*
 * Declares C# interfaces matching Java listener and adapter interfaces from the com.facebook.ads
 * packages, so that .NET objects can take callbacks from the Java SDK. Each Register attribute
 * ties a member to its Java name and JNI signature, and names the handler getter on an Invoker
 * type used for dispatch. For example, (Lcom/facebook/ads/Ad;)V means one Ad argument and a void
 * return. IAdListener is the base that the instream, interstitial and rewarded listeners extend,
 * and IS2SRewardedVideoAdListener in turn extends the rewarded listener. The remaining interfaces
 * derive from IJavaObject directly.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='AdListener']"
	[Register ("com/facebook/ads/AdListener", "", "Com.Facebook.Ads.IAdListenerInvoker")]
	public partial interface IAdListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='AdListener']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.Ad']]"
		[Register ("onAdClicked", "(Lcom/facebook/ads/Ad;)V", "GetOnAdClicked_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnAdClicked (global::Com.Facebook.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='AdListener']/method[@name='onAdLoaded' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.Ad']]"
		[Register ("onAdLoaded", "(Lcom/facebook/ads/Ad;)V", "GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnAdLoaded (global::Com.Facebook.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='AdListener']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='com.facebook.ads.Ad'] and parameter[2][@type='com.facebook.ads.AdError']]"
		[Register ("onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V", "GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler:Com.Facebook.Ads.IAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnError (global::Com.Facebook.Ads.IAd p0, global::Com.Facebook.Ads.AdError p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='AdListener']/method[@name='onLoggingImpression' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.Ad']]"
		[Register ("onLoggingImpression", "(Lcom/facebook/ads/Ad;)V", "GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='InstreamVideoAdListener']"
	[Register ("com/facebook/ads/InstreamVideoAdListener", "", "Com.Facebook.Ads.IInstreamVideoAdListenerInvoker")]
	public partial interface IInstreamVideoAdListener : global::Com.Facebook.Ads.IAdListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='InstreamVideoAdListener']/method[@name='onAdVideoComplete' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.Ad']]"
		[Register ("onAdVideoComplete", "(Lcom/facebook/ads/Ad;)V", "GetOnAdVideoComplete_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IInstreamVideoAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnAdVideoComplete (global::Com.Facebook.Ads.IAd p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='InterstitialAdListener']"
	[Register ("com/facebook/ads/InterstitialAdListener", "", "Com.Facebook.Ads.IInterstitialAdListenerInvoker")]
	public partial interface IInterstitialAdListener : global::Com.Facebook.Ads.IAdListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='InterstitialAdListener']/method[@name='onInterstitialDismissed' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.Ad']]"
		[Register ("onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IInterstitialAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnInterstitialDismissed (global::Com.Facebook.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='InterstitialAdListener']/method[@name='onInterstitialDisplayed' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.Ad']]"
		[Register ("onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IInterstitialAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnInterstitialDisplayed (global::Com.Facebook.Ads.IAd p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']"
	[Register ("com/facebook/ads/MediaViewListener", "", "Com.Facebook.Ads.IMediaViewListenerInvoker")]
	public partial interface IMediaViewListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.MediaView']]"
		[Register ("onComplete", "(Lcom/facebook/ads/MediaView;)V", "GetOnComplete_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnComplete (global::Com.Facebook.Ads.MediaView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']/method[@name='onEnterFullscreen' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.MediaView']]"
		[Register ("onEnterFullscreen", "(Lcom/facebook/ads/MediaView;)V", "GetOnEnterFullscreen_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnEnterFullscreen (global::Com.Facebook.Ads.MediaView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']/method[@name='onExitFullscreen' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.MediaView']]"
		[Register ("onExitFullscreen", "(Lcom/facebook/ads/MediaView;)V", "GetOnExitFullscreen_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnExitFullscreen (global::Com.Facebook.Ads.MediaView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']/method[@name='onFullscreenBackground' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.MediaView']]"
		[Register ("onFullscreenBackground", "(Lcom/facebook/ads/MediaView;)V", "GetOnFullscreenBackground_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnFullscreenBackground (global::Com.Facebook.Ads.MediaView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']/method[@name='onFullscreenForeground' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.MediaView']]"
		[Register ("onFullscreenForeground", "(Lcom/facebook/ads/MediaView;)V", "GetOnFullscreenForeground_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnFullscreenForeground (global::Com.Facebook.Ads.MediaView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.MediaView']]"
		[Register ("onPause", "(Lcom/facebook/ads/MediaView;)V", "GetOnPause_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnPause (global::Com.Facebook.Ads.MediaView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']/method[@name='onPlay' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.MediaView']]"
		[Register ("onPlay", "(Lcom/facebook/ads/MediaView;)V", "GetOnPlay_Lcom_facebook_ads_MediaView_Handler:Com.Facebook.Ads.IMediaViewListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnPlay (global::Com.Facebook.Ads.MediaView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']/method[@name='onVolumeChange' and count(parameter)=2 and parameter[1][@type='com.facebook.ads.MediaView'] and parameter[2][@type='float']]"
		[Register ("onVolumeChange", "(Lcom/facebook/ads/MediaView;F)V", "GetOnVolumeChange_Lcom_facebook_ads_MediaView_FHandler:Com.Facebook.Ads.IMediaViewListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnVolumeChange (global::Com.Facebook.Ads.MediaView p0, float p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='RewardedVideoAdListener']"
	[Register ("com/facebook/ads/RewardedVideoAdListener", "", "Com.Facebook.Ads.IRewardedVideoAdListenerInvoker")]
	public partial interface IRewardedVideoAdListener : global::Com.Facebook.Ads.IAdListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='RewardedVideoAdListener']/method[@name='onLoggingImpression' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.Ad']]"
		[Register ("onLoggingImpression", "(Lcom/facebook/ads/Ad;)V", "GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IRewardedVideoAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='RewardedVideoAdListener']/method[@name='onRewardedVideoClosed' and count(parameter)=0]"
		[Register ("onRewardedVideoClosed", "()V", "GetOnRewardedVideoClosedHandler:Com.Facebook.Ads.IRewardedVideoAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnRewardedVideoClosed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='RewardedVideoAdListener']/method[@name='onRewardedVideoCompleted' and count(parameter)=0]"
		[Register ("onRewardedVideoCompleted", "()V", "GetOnRewardedVideoCompletedHandler:Com.Facebook.Ads.IRewardedVideoAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnRewardedVideoCompleted ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='S2SRewardedVideoAdListener']"
	[Register ("com/facebook/ads/S2SRewardedVideoAdListener", "", "Com.Facebook.Ads.IS2SRewardedVideoAdListenerInvoker")]
	public partial interface IS2SRewardedVideoAdListener : global::Com.Facebook.Ads.IRewardedVideoAdListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='S2SRewardedVideoAdListener']/method[@name='onRewardServerFailed' and count(parameter)=0]"
		[Register ("onRewardServerFailed", "()V", "GetOnRewardServerFailedHandler:Com.Facebook.Ads.IS2SRewardedVideoAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnRewardServerFailed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/interface[@name='S2SRewardedVideoAdListener']/method[@name='onRewardServerSuccess' and count(parameter)=0]"
		[Register ("onRewardServerSuccess", "()V", "GetOnRewardServerSuccessHandler:Com.Facebook.Ads.IS2SRewardedVideoAdListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnRewardServerSuccess ();

	}
}

namespace Com.Facebook.Ads.Internal.Adapters {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='AdAdapter']"
	[Register ("com/facebook/ads/internal/adapters/AdAdapter", "", "Com.Facebook.Ads.Internal.Adapters.IAdAdapterInvoker")]
	public partial interface IAdAdapter : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The Java method getPlacementType takes no arguments and, per its JNI signature, returns
		/// an AdPlacementType, so it is bound as this read-only property. That is why the Register
		/// attribute sits on the get accessor and not on the property itself. A .NET implementation
		/// therefore supplies only a getter. Java calls to getPlacementType reach it through the
		/// GetGetPlacementTypeHandler named on IAdAdapterInvoker.
		/// </summary>
		global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType PlacementType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='AdAdapter']/method[@name='getPlacementType' and count(parameter)=0]"
			[Register ("getPlacementType", "()Lcom/facebook/ads/internal/protocol/AdPlacementType;", "GetGetPlacementTypeHandler:Com.Facebook.Ads.Internal.Adapters.IAdAdapterInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='AdAdapter']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Facebook.Ads.Internal.Adapters.IAdAdapterInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnDestroy ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='BannerAdapterListener']"
	[Register ("com/facebook/ads/internal/adapters/BannerAdapterListener", "", "Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListenerInvoker")]
	public partial interface IBannerAdapterListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='BannerAdapterListener']/method[@name='onBannerAdClicked' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.internal.adapters.BannerAdapter']]"
		[Register ("onBannerAdClicked", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;)V", "GetOnBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_Handler:Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnBannerAdClicked (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='BannerAdapterListener']/method[@name='onBannerAdExpanded' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.internal.adapters.BannerAdapter']]"
		[Register ("onBannerAdExpanded", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;)V", "GetOnBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Handler:Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnBannerAdExpanded (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='BannerAdapterListener']/method[@name='onBannerAdLoaded' and count(parameter)=2 and parameter[1][@type='com.facebook.ads.internal.adapters.BannerAdapter'] and parameter[2][@type='android.view.View']]"
		[Register ("onBannerAdLoaded", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;Landroid/view/View;)V", "GetOnBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_Handler:Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnBannerAdLoaded (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0, global::Android.Views.View p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='BannerAdapterListener']/method[@name='onBannerAdMinimized' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.internal.adapters.BannerAdapter']]"
		[Register ("onBannerAdMinimized", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;)V", "GetOnBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_Handler:Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnBannerAdMinimized (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='BannerAdapterListener']/method[@name='onBannerError' and count(parameter)=2 and parameter[1][@type='com.facebook.ads.internal.adapters.BannerAdapter'] and parameter[2][@type='com.facebook.ads.AdError']]"
		[Register ("onBannerError", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;Lcom/facebook/ads/AdError;)V", "GetOnBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_Handler:Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnBannerError (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0, global::Com.Facebook.Ads.AdError p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='BannerAdapterListener']/method[@name='onBannerLoggingImpression' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.internal.adapters.BannerAdapter']]"
		[Register ("onBannerLoggingImpression", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;)V", "GetOnBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_Handler:Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnBannerLoggingImpression (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='InterstitialAdapterListener']"
	[Register ("com/facebook/ads/internal/adapters/InterstitialAdapterListener", "", "Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListenerInvoker")]
	public partial interface IInterstitialAdapterListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='InterstitialAdapterListener']/method[@name='onInterstitialAdClicked' and count(parameter)=3 and parameter[1][@type='com.facebook.ads.internal.adapters.InterstitialAdapter'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("onInterstitialAdClicked", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;Ljava/lang/String;Z)V", "GetOnInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_ZHandler:Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnInterstitialAdClicked (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0, string p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='InterstitialAdapterListener']/method[@name='onInterstitialAdDismissed' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.internal.adapters.InterstitialAdapter']]"
		[Register ("onInterstitialAdDismissed", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;)V", "GetOnInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Handler:Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnInterstitialAdDismissed (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='InterstitialAdapterListener']/method[@name='onInterstitialAdDisplayed' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.internal.adapters.InterstitialAdapter']]"
		[Register ("onInterstitialAdDisplayed", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;)V", "GetOnInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Handler:Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnInterstitialAdDisplayed (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='InterstitialAdapterListener']/method[@name='onInterstitialAdLoaded' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.internal.adapters.InterstitialAdapter']]"
		[Register ("onInterstitialAdLoaded", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;)V", "GetOnInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Handler:Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnInterstitialAdLoaded (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='InterstitialAdapterListener']/method[@name='onInterstitialError' and count(parameter)=2 and parameter[1][@type='com.facebook.ads.internal.adapters.InterstitialAdapter'] and parameter[2][@type='com.facebook.ads.AdError']]"
		[Register ("onInterstitialError", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;Lcom/facebook/ads/AdError;)V", "GetOnInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_Handler:Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnInterstitialError (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0, global::Com.Facebook.Ads.AdError p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='InterstitialAdapterListener']/method[@name='onInterstitialLoggingImpression' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.internal.adapters.InterstitialAdapter']]"
		[Register ("onInterstitialLoggingImpression", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;)V", "GetOnInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Handler:Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void OnInterstitialLoggingImpression (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0);

	}
}
