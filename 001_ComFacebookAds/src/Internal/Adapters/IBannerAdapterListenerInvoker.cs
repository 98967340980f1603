/*
 * Lets managed code use a Java object that implements the BannerAdapterListener interface as an
 * IBannerAdapterListener, with calls running in both directions. Managed calls such as
 * OnBannerAdClicked look up the Java method ID on the wrapped object's class the first time and
 * then call it through JNI. Calls from Java arrive at the static n_ callbacks, whose delegates are
 * handed out by the matching Get…Handler methods; each callback turns raw handles into managed
 * objects and forwards to the interface method. The constructor checks the handle's type and holds
 * a global reference to the object's class, and Dispose releases it; all method ID lookups rely on
 * that reference.
 */
using System;
using Android.Runtime;

#nullable disable

namespace Com.Facebook.Ads.Internal.Adapters {
	/// <summary>
	/// Ties this type to the Java interface name; DoNotGenerateAcw = true means no Java callable
	/// wrapper is produced for it, because it only wraps Java objects that already exist.
	/// </summary>
	[Register ("com/facebook/ads/internal/adapters/BannerAdapterListener", DoNotGenerateAcw = true)]
	internal class IBannerAdapterListenerInvoker : global::Java.Lang.Object, IBannerAdapterListener {

		/// <summary>
		/// Looked up once for the whole type and used only by Validate for the instance check;
		/// unlike class_ref it is never deleted.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/ads/internal/adapters/BannerAdapterListener");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be an
		/// implementing class rather than the interface itself. This instance owns it and Dispose
		/// frees it; it is the class against which every method ID is resolved.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base Java.Lang.Object machinery the wrapped object's actual class rather than
		/// the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this names the managed type that class_ref corresponds to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IBannerAdapterListenerInvoker); }
		}

		/// <summary>
		/// Defers to the shared lookup in Java.Lang.Object; transfer decides whether the returned
		/// wrapper takes over the handle's reference.
		/// </summary>
		public static global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface is rejected before any wrapper state exists. The error message names the
		/// object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.adapters.BannerAdapterListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base dispose and zeroes the field, so a
		/// second Dispose call skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation happens in the base initializer; the body then captures the object's class
		/// for later method lookups.
		/// </summary>
		public IBannerAdapterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one and the local is deleted at once to keep
			// local references from piling up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for n_OnBannerAdClicked; it stays null until the handler is first
		/// requested and is reused after that.
		/// </summary>
		static Delegate cb_onBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		/// <summary>
		/// Wraps the static callback with JNINativeWrapper.CreateDelegate on the first request so
		/// it can be entered from Java, and returns the cached delegate on later requests.
		/// </summary>
		static Delegate GetOnBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_Handler ()
		{
			if (cb_onBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_ == null)
				cb_onBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_);
			return cb_onBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		}

		/// <summary>
		/// Entry point from Java with the JNI environment, the Java receiver and the adapter
		/// argument. DoNotTransfer is used because the JNI caller owns these handles, so the
		/// wrappers must neither take them over nor release them.
		/// </summary>
		static void n_OnBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBannerAdClicked (p0);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID, zero until the first call; it is resolved
		/// against class_ref, so it belongs to that class.
		/// </summary>
		IntPtr id_onBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		/// <summary>
		/// Resolves the method with the signature "(BannerAdapter) returns void" on first use,
		/// packs the one argument and makes a virtual call on the wrapped Java object.
		/// </summary>
		public unsafe void OnBannerAdClicked (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0)
		{
			if (id_onBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_ == IntPtr.Zero)
				id_onBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onBannerAdClicked", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;)V");
			// The argument buffer lives on the stack only for this call, so no heap allocation is
			// made per invocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBannerAdClicked_Lcom_facebook_ads_internal_adapters_BannerAdapter_, __args);
		}

		/// <summary>
		/// Cached delegate for n_OnBannerAdExpanded, created on first request as with the clicked
		/// handler.
		/// </summary>
		static Delegate cb_onBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		static Delegate GetOnBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Handler ()
		{
			if (cb_onBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_ == null)
				cb_onBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_);
			return cb_onBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		}

		/// <summary>
		/// Forwards an expanded notification from Java to the managed listener; the handles stay
		/// owned by the caller.
		/// </summary>
		static void n_OnBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBannerAdExpanded (p0);
		}

		IntPtr id_onBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		/// <summary>
		/// Same lazy-ID-then-call pattern as OnBannerAdClicked, using the onBannerAdExpanded
		/// signature.
		/// </summary>
		public unsafe void OnBannerAdExpanded (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0)
		{
			if (id_onBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_ == IntPtr.Zero)
				id_onBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onBannerAdExpanded", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBannerAdExpanded_Lcom_facebook_ads_internal_adapters_BannerAdapter_, __args);
		}

		/// <summary>
		/// This delegate's shape has four IntPtrs because the Java method passes a View as well as
		/// the adapter.
		/// </summary>
		static Delegate cb_onBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_;
		static Delegate GetOnBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_Handler ()
		{
			if (cb_onBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_ == null)
				cb_onBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_);
			return cb_onBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_;
		}

		/// <summary>
		/// Converts both the adapter handle and the View handle without taking ownership, then
		/// calls OnBannerAdLoaded in the same argument order.
		/// </summary>
		static void n_OnBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBannerAdLoaded (p0, p1);
		}

		IntPtr id_onBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_;
		/// <summary>
		/// Two-argument variant: the JNI signature lists the BannerAdapter and then
		/// android.view.View, and the JValue slots must follow that order.
		/// </summary>
		public unsafe void OnBannerAdLoaded (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0, global::Android.Views.View p1)
		{
			if (id_onBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_ == IntPtr.Zero)
				id_onBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onBannerAdLoaded", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;Landroid/view/View;)V");
			// Slot 0 is the adapter and slot 1 the view, matching the signature resolved above;
			// swapping them would pass mismatched types to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBannerAdLoaded_Lcom_facebook_ads_internal_adapters_BannerAdapter_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Cached delegate for n_OnBannerAdMinimized; it is created once and reused.
		/// </summary>
		static Delegate cb_onBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		static Delegate GetOnBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_Handler ()
		{
			if (cb_onBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_ == null)
				cb_onBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_);
			return cb_onBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		}

		/// <summary>
		/// Forwards a minimized notification to the managed listener that wraps native__this.
		/// </summary>
		static void n_OnBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBannerAdMinimized (p0);
		}

		IntPtr id_onBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		/// <summary>
		/// One-argument call with the same lazy method lookup; the ID is stored per instance, so
		/// each wrapper resolves it once.
		/// </summary>
		public unsafe void OnBannerAdMinimized (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0)
		{
			if (id_onBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_ == IntPtr.Zero)
				id_onBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onBannerAdMinimized", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBannerAdMinimized_Lcom_facebook_ads_internal_adapters_BannerAdapter_, __args);
		}

		/// <summary>
		/// Four-IntPtr delegate, because the error callback carries an AdError handle next to the
		/// adapter.
		/// </summary>
		static Delegate cb_onBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_;
		static Delegate GetOnBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_Handler ()
		{
			if (cb_onBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_ == null)
				cb_onBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_);
			return cb_onBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_;
		}

		/// <summary>
		/// Builds managed wrappers for the adapter and the AdError from caller-owned handles before
		/// dispatching to OnBannerError.
		/// </summary>
		static void n_OnBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.AdError p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBannerError (p0, p1);
		}

		IntPtr id_onBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_;
		/// <summary>
		/// The signature puts the BannerAdapter first and the AdError second; the argument slots
		/// below are filled in that order.
		/// </summary>
		public unsafe void OnBannerError (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0, global::Com.Facebook.Ads.AdError p1)
		{
			if (id_onBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onBannerError", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;Lcom/facebook/ads/AdError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBannerError_Lcom_facebook_ads_internal_adapters_BannerAdapter_Lcom_facebook_ads_AdError_, __args);
		}

		/// <summary>
		/// Cached delegate for the impression-logging callback, created on first request.
		/// </summary>
		static Delegate cb_onBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		static Delegate GetOnBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_Handler ()
		{
			if (cb_onBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_ == null)
				cb_onBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_);
			return cb_onBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		}

		/// <summary>
		/// Forwards the impression notification from Java to the managed listener; as in the other
		/// callbacks, no handle ownership is taken.
		/// </summary>
		static void n_OnBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IBannerAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBannerLoggingImpression (p0);
		}

		IntPtr id_onBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_;
		/// <summary>
		/// The last one-argument forwarder, resolving onBannerLoggingImpression on class_ref the
		/// first time and then calling it on the wrapped object.
		/// </summary>
		public unsafe void OnBannerLoggingImpression (global::Com.Facebook.Ads.Internal.Adapters.BannerAdapter p0)
		{
			if (id_onBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_ == IntPtr.Zero)
				id_onBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_ = JNIEnv.GetMethodID (class_ref, "onBannerLoggingImpression", "(Lcom/facebook/ads/internal/adapters/BannerAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBannerLoggingImpression_Lcom_facebook_ads_internal_adapters_BannerAdapter_, __args);
		}

	}
}
