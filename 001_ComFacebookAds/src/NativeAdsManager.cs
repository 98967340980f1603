/*
 * Wraps a Java ads manager class so C# code can construct it, load ads, query how many unique ads
 * it has, pull the next ad, turn off auto-refresh and attach a listener. Each wrapper method finds
 * its Java method ID once, caches it in a static field, and then calls through JNI on the object's
 * Handle. Static n_* methods and their Get*Handler connectors run the other way: when Java calls a
 * registered method, they send the call to the managed object, so C# subclass overrides take
 * effect. The nested types bridge the listener in both directions. IListenerInvoker lets C# call a
 * Java listener, and IListenerImplementor is a Java peer that turns Java listener callbacks into
 * C# delegate calls.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdsManager", DoNotGenerateAcw=true)]
	public class NativeAdsManager : global::Java.Lang.Object {
		/// <summary>
		/// Carries the AdError that the Java side passed to OnAdError, so C# handlers can read it
		/// through P0.
		/// </summary>
		public class AdErrorEventArgs : global::System.EventArgs {
			public AdErrorEventArgs (global::Com.Facebook.Ads.AdError p0)
			{
				this.p0 = p0;
			}

			global::Com.Facebook.Ads.AdError p0;
			public global::Com.Facebook.Ads.AdError P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A Java peer that implements the listener. Each callback reads its matching delegate
		/// field and invokes it with the stored sender; __CreateIListenerImplementor sets that
		/// sender to the owning manager.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/facebook/ads/NativeAdsManager_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
			object sender;

			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/facebook/ads/NativeAdsManager_ListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				// Finishes the Java construction begun in the base initializer, using the same
				// no-argument signature. The sender is stored only once the Java object exists.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnAdError (global::Com.Facebook.Ads.AdError p0)
			{
				// The handler is copied into a local first, so the null check and the call see the
				// same delegate even if the field is cleared between them.
				var __h = OnAdErrorHandler;
				if (__h != null)
					__h (sender, new AdErrorEventArgs (p0));
			}
			public System.EventHandler<AdErrorEventArgs> OnAdErrorHandler;

			public void OnAdsLoaded ()
			{
				var __h = OnAdsLoadedHandler;
				// The Java callback has no arguments, so handlers receive a fresh empty EventArgs.
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}
			public System.EventHandler OnAdsLoadedHandler;

#pragma warning disable 0169
			/// <summary>
			/// Returns true only when both delegate fields are null, meaning this implementor would
			/// forward nothing.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnAdErrorHandler == null && value.OnAdsLoadedHandler == null;
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Starts as zero; FindClass fills it on the first read of class_ref and returns the cached
		/// reference after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/NativeAdsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every wrapper method compares GetType() with ThresholdType. When they are equal it makes
		/// a normal virtual JNI call. For a C# subclass it calls the Java implementation on
		/// ThresholdClass nonvirtually, so an override that calls base reaches Java code instead of
		/// looping back into itself through Java dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAdsManager); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer states whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected NativeAdsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the cached ID of the (Context, String, int) Java constructor; zero until the first
		/// construction of the exact NativeAdsManager type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_I;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public unsafe NativeAdsManager (global::Android.Content.Context p0, string p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so creating another one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is created before the try block, and the finally block deletes its
			// local reference whether or not construction throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The arguments go in the order of the Java signature: Context, then String, then
				// int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For a C# subclass, the instance is created from the subclass's own Java type, so
				// Java-side calls to overridden methods come back into the subclass.
				if (GetType () != typeof (NativeAdsManager)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;I)V", __args);
					return;
				}

				// The constructor ID is looked up only once and then reused for later exact-type
				// constructions.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the cached delegate that the connector named in the Register attribute on IsLoaded
		/// hands out. It is null until the first request.
		/// </summary>
		static Delegate cb_isLoaded;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same instance after that, so
		/// Java always gets one stable callback for isLoaded.
		/// </summary>
		static Delegate GetIsLoadedHandler ()
		{
			if (cb_isLoaded == null)
				cb_isLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoaded);
			return cb_isLoaded;
		}

		/// <summary>
		/// Runs when Java calls isLoaded. It finds the existing managed wrapper without taking
		/// ownership of the reference and returns that wrapper's IsLoaded, so a C# override
		/// supplies the answer.
		/// </summary>
		static bool n_IsLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.NativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoaded;
		}
#pragma warning restore 0169

		static IntPtr id_isLoaded;
		public virtual bool IsLoaded {
			[global::Android.Runtime.Register ("isLoaded", "()Z", "GetIsLoadedHandler")]
			get {
				// The method ID is looked up on the first call and cached; the same pattern
				// appears in every wrapper below.
				if (id_isLoaded == IntPtr.Zero)
					id_isLoaded = JNIEnv.GetMethodID (class_ref, "isLoaded", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLoaded);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoaded", "()Z"));
			}
		}

		static Delegate cb_getUniqueNativeAdCount;
#pragma warning disable 0169
		static Delegate GetGetUniqueNativeAdCountHandler ()
		{
			if (cb_getUniqueNativeAdCount == null)
				cb_getUniqueNativeAdCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUniqueNativeAdCount);
			return cb_getUniqueNativeAdCount;
		}

		/// <summary>
		/// Runs when Java calls getUniqueNativeAdCount and returns the managed property value, so
		/// overrides apply.
		/// </summary>
		static int n_GetUniqueNativeAdCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.NativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UniqueNativeAdCount;
		}
#pragma warning restore 0169

		static IntPtr id_getUniqueNativeAdCount;
		public virtual int UniqueNativeAdCount {
			[global::Android.Runtime.Register ("getUniqueNativeAdCount", "()I", "GetGetUniqueNativeAdCountHandler")]
			get {
				// Caches the getUniqueNativeAdCount ID; the int result is returned straight from
				// the JNI call.
				if (id_getUniqueNativeAdCount == IntPtr.Zero)
					id_getUniqueNativeAdCount = JNIEnv.GetMethodID (class_ref, "getUniqueNativeAdCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUniqueNativeAdCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUniqueNativeAdCount", "()I"));
			}
		}

		static Delegate cb_disableAutoRefresh;
#pragma warning disable 0169
		static Delegate GetDisableAutoRefreshHandler ()
		{
			if (cb_disableAutoRefresh == null)
				cb_disableAutoRefresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableAutoRefresh);
			return cb_disableAutoRefresh;
		}

		/// <summary>
		/// Java entry point that forwards disableAutoRefresh to the managed method on the existing
		/// wrapper.
		/// </summary>
		static void n_DisableAutoRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.NativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableAutoRefresh ();
		}
#pragma warning restore 0169

		static IntPtr id_disableAutoRefresh;
		[global::Android.Runtime.Register ("disableAutoRefresh", "()V", "GetDisableAutoRefreshHandler")]
		public virtual void DisableAutoRefresh ()
		{
			if (id_disableAutoRefresh == IntPtr.Zero)
				id_disableAutoRefresh = JNIEnv.GetMethodID (class_ref, "disableAutoRefresh", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_disableAutoRefresh);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableAutoRefresh", "()V"));
		}

		static Delegate cb_loadAds;
#pragma warning disable 0169
		static Delegate GetLoadAdsHandler ()
		{
			if (cb_loadAds == null)
				cb_loadAds = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadAds);
			return cb_loadAds;
		}

		/// <summary>
		/// Java entry point that forwards the no-argument loadAds to the managed method.
		/// </summary>
		static void n_LoadAds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.NativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAds ();
		}
#pragma warning restore 0169

		static IntPtr id_loadAds;
		[global::Android.Runtime.Register ("loadAds", "()V", "GetLoadAdsHandler")]
		public virtual void LoadAds ()
		{
			if (id_loadAds == IntPtr.Zero)
				id_loadAds = JNIEnv.GetMethodID (class_ref, "loadAds", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAds);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAds", "()V"));
		}

		static Delegate cb_loadAds_Ljava_util_EnumSet_;
#pragma warning disable 0169
		static Delegate GetLoadAds_Ljava_util_EnumSet_Handler ()
		{
			if (cb_loadAds_Ljava_util_EnumSet_ == null)
				cb_loadAds_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAds_Ljava_util_EnumSet_);
			return cb_loadAds_Ljava_util_EnumSet_;
		}

		/// <summary>
		/// Besides the manager, the EnumSet argument handle is also wrapped without taking
		/// ownership, since Java still owns that reference.
		/// </summary>
		static void n_LoadAds_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.NativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.EnumSet p0 = global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAds (p0);
		}
#pragma warning restore 0169

		static IntPtr id_loadAds_Ljava_util_EnumSet_;
		/// <summary>
		/// The EnumSet overload has the same Java name as the no-argument LoadAds, so it has its
		/// own cached ID and its own connector, keyed by the signature.
		/// </summary>
		[global::Android.Runtime.Register ("loadAds", "(Ljava/util/EnumSet;)V", "GetLoadAds_Ljava_util_EnumSet_Handler")]
		public virtual unsafe void LoadAds (global::Java.Util.EnumSet p0)
		{
			if (id_loadAds_Ljava_util_EnumSet_ == IntPtr.Zero)
				id_loadAds_Ljava_util_EnumSet_ = JNIEnv.GetMethodID (class_ref, "loadAds", "(Ljava/util/EnumSet;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAds_Ljava_util_EnumSet_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAds", "(Ljava/util/EnumSet;)V"), __args);
		}

		static Delegate cb_nextNativeAd;
#pragma warning disable 0169
		static Delegate GetNextNativeAdHandler ()
		{
			if (cb_nextNativeAd == null)
				cb_nextNativeAd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextNativeAd);
			return cb_nextNativeAd;
		}

		/// <summary>
		/// The managed result is turned into a local JNI reference that the Java caller receives as
		/// the method's return value.
		/// </summary>
		static IntPtr n_NextNativeAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.NativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextNativeAd ());
		}
#pragma warning restore 0169

		static IntPtr id_nextNativeAd;
		[global::Android.Runtime.Register ("nextNativeAd", "()Lcom/facebook/ads/NativeAd;", "GetNextNativeAdHandler")]
		public virtual global::Com.Facebook.Ads.NativeAd NextNativeAd ()
		{
			if (id_nextNativeAd == IntPtr.Zero)
				id_nextNativeAd = JNIEnv.GetMethodID (class_ref, "nextNativeAd", "()Lcom/facebook/ads/NativeAd;");
			// TransferLocalRef gives the returned local reference to the NativeAd wrapper, which
			// then becomes responsible for releasing it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAd> (JNIEnv.CallObjectMethod  (Handle, id_nextNativeAd), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAd> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextNativeAd", "()Lcom/facebook/ads/NativeAd;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setListener_Lcom_facebook_ads_NativeAdsManager_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_facebook_ads_NativeAdsManager_Listener_Handler ()
		{
			if (cb_setListener_Lcom_facebook_ads_NativeAdsManager_Listener_ == null)
				cb_setListener_Lcom_facebook_ads_NativeAdsManager_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_facebook_ads_NativeAdsManager_Listener_);
			return cb_setListener_Lcom_facebook_ads_NativeAdsManager_Listener_;
		}

		/// <summary>
		/// Wraps the incoming listener handle as IListener without taking ownership. Java listeners
		/// can be exposed this way through IListenerInvoker.
		/// </summary>
		static void n_SetListener_Lcom_facebook_ads_NativeAdsManager_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.NativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.NativeAdsManager.IListener p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setListener_Lcom_facebook_ads_NativeAdsManager_Listener_;
		[global::Android.Runtime.Register ("setListener", "(Lcom/facebook/ads/NativeAdsManager$Listener;)V", "GetSetListener_Lcom_facebook_ads_NativeAdsManager_Listener_Handler")]
		public virtual unsafe void SetListener (global::Com.Facebook.Ads.NativeAdsManager.IListener p0)
		{
			if (id_setListener_Lcom_facebook_ads_NativeAdsManager_Listener_ == IntPtr.Zero)
				id_setListener_Lcom_facebook_ads_NativeAdsManager_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/facebook/ads/NativeAdsManager$Listener;)V");
			// The listener goes across as a single JValue built from the IListener, whose Java
			// object is what the Java setter receives.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_facebook_ads_NativeAdsManager_Listener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/facebook/ads/NativeAdsManager$Listener;)V"), __args);
		}

		/// <summary>
		/// Creates an implementor whose sender is this manager, so its events report the manager as
		/// their source.
		/// </summary>
		IListenerImplementor __CreateIListenerImplementor ()
		{
			return new IListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener, so C# code can call it through
		/// IListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdsManager$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.NativeAdsManager.IListener {

			/// <summary>
			/// Resolved once, when the type is initialized; Validate uses it to check every handle
			/// passed in.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/ads/NativeAdsManager$Listener");

			/// <summary>
			/// A per-instance global reference to the wrapped object's runtime class. The method
			/// IDs below are looked up against it, which is why they are instance fields rather
			/// than static ones.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed IListener for a handle, with transfer controlling ownership of
			/// that reference.
			/// </summary>
			public static Com.Facebook.Ads.NativeAdsManager.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Facebook.Ads.NativeAdsManager.IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base initializer, before any other construction work. It throws
			/// InvalidCastException, naming the actual Java class, when the handle does not
			/// implement the listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.NativeAdsManager.Listener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference, then sets it to zero so a second Dispose does
			/// not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives the current JNI frame, and then the local reference is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onAdError_Lcom_facebook_ads_AdError_;
#pragma warning disable 0169
			static Delegate GetOnAdError_Lcom_facebook_ads_AdError_Handler ()
			{
				if (cb_onAdError_Lcom_facebook_ads_AdError_ == null)
					cb_onAdError_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdError_Lcom_facebook_ads_AdError_);
				return cb_onAdError_Lcom_facebook_ads_AdError_;
			}

			/// <summary>
			/// Java entry point that wraps the instance and its AdError argument without taking
			/// ownership, then calls OnAdError through the interface.
			/// </summary>
			static void n_OnAdError_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Ads.NativeAdsManager.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.AdError p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnAdError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onAdError_Lcom_facebook_ads_AdError_;
			/// <summary>
			/// Calls virtually with no threshold check, because the wrapped object is a Java
			/// implementation of the interface rather than a managed subclass.
			/// </summary>
			public unsafe void OnAdError (global::Com.Facebook.Ads.AdError p0)
			{
				if (id_onAdError_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
					id_onAdError_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onAdError", "(Lcom/facebook/ads/AdError;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onAdError_Lcom_facebook_ads_AdError_, __args);
			}

			static Delegate cb_onAdsLoaded;
#pragma warning disable 0169
			static Delegate GetOnAdsLoadedHandler ()
			{
				if (cb_onAdsLoaded == null)
					cb_onAdsLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdsLoaded);
				return cb_onAdsLoaded;
			}

			/// <summary>
			/// Java entry point that calls OnAdsLoaded on the managed IListener for the given
			/// handle.
			/// </summary>
			static void n_OnAdsLoaded (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Ads.NativeAdsManager.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdsManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnAdsLoaded ();
			}
#pragma warning restore 0169

			IntPtr id_onAdsLoaded;
			/// <summary>
			/// Looks up the onAdsLoaded ID against this object's own class and calls it with no
			/// arguments.
			/// </summary>
			public void OnAdsLoaded ()
			{
				if (id_onAdsLoaded == IntPtr.Zero)
					id_onAdsLoaded = JNIEnv.GetMethodID (class_ref, "onAdsLoaded", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onAdsLoaded);
			}

		}

		/// <summary>
		/// The Register attribute names IListenerInvoker as the type used whenever a Java listener
		/// has to be seen as IListener. Each method attribute names its connector inside that
		/// invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdsManager$Listener", "", "Com.Facebook.Ads.NativeAdsManager/IListenerInvoker")]
		public interface IListener : IJavaObject {

			[global::Android.Runtime.Register ("onAdError", "(Lcom/facebook/ads/AdError;)V", "GetOnAdError_Lcom_facebook_ads_AdError_Handler:Com.Facebook.Ads.NativeAdsManager/IListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
			void OnAdError (global::Com.Facebook.Ads.AdError p0);

			[global::Android.Runtime.Register ("onAdsLoaded", "()V", "GetOnAdsLoadedHandler:Com.Facebook.Ads.NativeAdsManager/IListenerInvoker, IronSourceFacebookAdapter-Android_v1.0.0")]
			void OnAdsLoaded ();

		}
	}
}
