/*
 * Binds a Java ad-listener class into managed code so that .NET subclasses can receive its
 * callbacks and forward calls back to Java. Each callback has two parts. A public virtual method
 * calls the Java method through JNI. A static native entry point receives calls from Java, wraps
 * the raw handles as managed objects and calls that virtual method, so a managed override runs.
 * Connector methods named in the Register attributes build the delegates for those entry points.
 * JNI method IDs and delegates are looked up on first use and cached in static fields, and the
 * internal invoker subclass wraps Java instances that have no managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads
{
	/// <summary>
	/// <para>An abstract <see cref="T:Com.Facebook.Ads.AbstractAdListener" /> for <see cref="T:Com.Facebook.Ads.NativeAd" />,  <see cref="T:Com.Facebook.Ads.NativeAdBase" />,  <see cref="T:Com.Facebook.Ads.NativeAdsManager" />,  <see cref="T:Com.Facebook.Ads.AdView" /> or  <see cref="T:Com.Facebook.Ads.InterstitialAd" />.</para>
	/// <para><para><see cref="T:Com.Facebook.Ads.InterstitialAdListener" /></para>
	/// <para><para><see cref="T:Com.Facebook.Ads.NativeAd" /></para>
	/// <para><para><see cref="T:Com.Facebook.Ads.NativeAdsManager" /></para>
	/// <para><para><see cref="T:Com.Facebook.Ads.AdView" /></para>
	/// <para><para><see cref="T:Com.Facebook.Ads.InterstitialAd" /></para>
	/// <para><para><see cref="T:Com.Facebook.Ads.NativeAdBase" /></para>
	/// <para><para><see cref="T:Com.Facebook.Ads.AdSize" /></para>
	/// <para><para><see cref="T:Com.Facebook.Ads.AdError" /></para>
	/// <para><para><see cref="T:Com.Facebook.Ads.Ad" /></para>
	/// <para><para><see cref="T:Com.Facebook.Ads.RewardedVideoAdListener" /></para></para>
	/// </summary>
	/// <java-name>com/facebook/ads/AbstractAdListener</java-name>
	[global::Android.Runtime.Register ("com/facebook/ads/AbstractAdListener", DoNotGenerateAcw=true)]
	public abstract class AbstractAdListener : global::Java.Lang.Object, global::Com.Facebook.Ads.IAdListener, global::Com.Facebook.Ads.IInterstitialAdListener {
		/// <summary>
		/// JNI class reference, filled in by FindClass the first time class_ref is read and reused
		/// after that.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/AbstractAdListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch in every virtual method below:
		/// a runtime type equal to ThresholdType gets a normal virtual Java call, and any other
		/// type gets a nonvirtual call against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractAdListener); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this wrapper takes
		/// over the given JNI reference.
		/// </summary>
		protected AbstractAdListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AbstractAdListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so returning here keeps a
			// second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass, the Java object is created from the Java type registered
				// for that subclass, so calls Java makes to the listener methods can reach the
				// subclass's overrides.
				if (GetType () != typeof (AbstractAdListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Construction is split around SetHandle so that the managed wrapper is bound
					// to the allocated Java object before the "()V" constructor runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor's method ID is looked up once and kept in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed onAdClicked entry point; holding it in a static field
		/// keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_onAdClicked_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnAdClicked_Lcom_facebook_ads_Ad_Handler ()
		{
			// Connector named in OnAdClicked's Register attribute; it creates the delegate on its
			// first call and returns the cached one afterward.
			if (cb_onAdClicked_Lcom_facebook_ads_Ad_ == null)
				cb_onAdClicked_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClicked_Lcom_facebook_ads_Ad_);
			return cb_onAdClicked_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdClicked_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the incoming JNI call, so
			// the wrappers do not take ownership of them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AbstractAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override runs; without an override, the base
			// method forwards the call to Java.
			__this.OnAdClicked (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;
		[global::Android.Runtime.Register ("onAdClicked", "(Lcom/facebook/ads/Ad;)V", "GetOnAdClicked_Lcom_facebook_ads_Ad_Handler")]
		public virtual unsafe void OnAdClicked (global::Com.Facebook.Ads.IAd p0)
		{
			// The method ID for the virtual call is resolved against class_ref only once.
			if (id_onAdClicked_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdClicked_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/facebook/ads/Ad;)V");

			// One-slot argument block on the stack; the JValue carries p0's JNI reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Suppose a subclass override calls base.OnAdClicked. GetType() then differs from
			// ThresholdType, so the nonvirtual call runs the Java class's own implementation. A
			// virtual call would go through Java's override back to the managed override and loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAdClicked_Lcom_facebook_ads_Ad_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdClicked", "(Lcom/facebook/ads/Ad;)V"), __args);
		}

		static Delegate cb_onAdLoaded_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdLoaded_Lcom_facebook_ads_Ad_ == null)
				cb_onAdLoaded_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoaded_Lcom_facebook_ads_Ad_);
			return cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Same pattern as the onAdClicked entry point: wrap the handles without taking ownership,
		/// then dispatch virtually.
		/// </summary>
		static void n_OnAdLoaded_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AbstractAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java onAdLoaded method, used only on the virtual-call path.
		/// </summary>
		static IntPtr id_onAdLoaded_Lcom_facebook_ads_Ad_;
		[global::Android.Runtime.Register ("onAdLoaded", "(Lcom/facebook/ads/Ad;)V", "GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler")]
		public virtual unsafe void OnAdLoaded (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onAdLoaded_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAdLoaded_Lcom_facebook_ads_Ad_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V"), __args);
		}

		static Delegate cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument onError callback, so its delegate type takes one more
		/// IntPtr than the others.
		/// </summary>
		static Delegate GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler ()
		{
			if (cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == null)
				cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_);
			return cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		}

		static void n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AbstractAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The error argument is wrapped as the concrete AdError class, not as an interface
			// like the ad argument.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		[global::Android.Runtime.Register ("onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V", "GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler")]
		public virtual unsafe void OnError (global::Com.Facebook.Ads.IAd p0, global::Com.Facebook.Ads.AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");

			// Two slots, in the order of the Java signature: ad first, then error.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V"), __args);
		}

		/// <summary>
		/// The delegate and method-ID fields for the interstitial and impression callbacks follow
		/// the same create-once, cache-in-static pattern.
		/// </summary>
		static Delegate cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ == null)
				cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_);
			return cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		}

		static void n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AbstractAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialDismissed (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		[global::Android.Runtime.Register ("onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler")]
		public virtual unsafe void OnInterstitialDismissed (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch choice as OnAdClicked; a subclass calling base reaches the Java
			// implementation and does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInterstitialDismissed_Lcom_facebook_ads_Ad_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V"), __args);
		}

		static Delegate cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ == null)
				cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_);
			return cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		}

		static void n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AbstractAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialDisplayed (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		[global::Android.Runtime.Register ("onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler")]
		public virtual unsafe void OnInterstitialDisplayed (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V"), __args);
		}

		static Delegate cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onLoggingImpression_Lcom_facebook_ads_Ad_ == null)
				cb_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoggingImpression_Lcom_facebook_ads_Ad_);
			return cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		}

		static void n_OnLoggingImpression_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AbstractAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnLoggingImpression, which may be a user override.
			__this.OnLoggingImpression (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;
		[global::Android.Runtime.Register ("onLoggingImpression", "(Lcom/facebook/ads/Ad;)V", "GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler")]
		public virtual unsafe void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual Java dispatch only when the object is exactly the threshold type; otherwise
			// the Java class's own method is called directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V"), __args);
		}

	}

	/// <summary>
	/// Concrete wrapper the runtime can instantiate for a Java listener object that has no managed
	/// subclass, since the abstract base cannot be created.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/AbstractAdListener", DoNotGenerateAcw=true)]
	internal class AbstractAdListenerInvoker : AbstractAdListener {

		public AbstractAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Matching its own type to ThresholdType makes every call take the virtual path, so the
		/// Java object's own method implementations run.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractAdListenerInvoker); }
		}
	}


}
