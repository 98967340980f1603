/*
 * Declares the managed view of a Java ad interface: each member's Register attribute ties it to a
 * Java method by name and JNI signature, and to a connector on the invoker type that handles calls
 * on Java objects implementing it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[Register ("com/facebook/ads/Ad", "", "Com.Facebook.Ads.IAdInvoker")]
	public interface IAd : IJavaObject, IDisposable {

		string PlacementId {
			[Register ("getPlacementId", "()Ljava/lang/String;", "GetGetPlacementIdHandler:Com.Facebook.Ads.IAdInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
			get;
		}

		[Register ("destroy", "()V", "GetDestroyHandler:Com.Facebook.Ads.IAdInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void Destroy ();

		[Register ("loadAd", "()V", "GetLoadAdHandler:Com.Facebook.Ads.IAdInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void LoadAd ();

		/// <summary>
		/// The JNI signature takes one java.lang.String, so p0 crosses to Java as a string
		/// argument.
		/// </summary>
		[Register ("loadAdFromBid", "(Ljava/lang/String;)V", "GetLoadAdFromBid_Ljava_lang_String_Handler:Com.Facebook.Ads.IAdInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
		void LoadAdFromBid (string p0);

	}
}
