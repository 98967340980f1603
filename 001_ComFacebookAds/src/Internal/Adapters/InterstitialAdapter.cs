/*
 * Binds a Java abstract adapter class and a Java listener interface to managed code over JNI, in
 * both directions. InterstitialAdapter wraps a Java instance: managed subclasses get a Java peer
 * built in two steps by the constructor, and Java calls to show and onDestroy reach their
 * overrides through the static n_ callbacks named by the Register connectors.
 * InterstitialAdapterInvoker and IInterstitialAdapterListenerInvoker wrap Java objects with no
 * managed subclass and forward each call to Java through cached method IDs.
 * IInterstitialAdapterListenerImplementor is a managed listener that turns each of its six
 * callbacks into an EventHandler call, carrying the parameters in the matching event-args class.
 * Method IDs and callback delegates are looked up on first use and then reused.
 */
using System;
using System.Text;

using Android.Runtime;
using Com.Facebook.Ads.Internal.Adapters;

namespace Com.Facebook.Ads.Internal.Adapters {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/class[@name='InterstitialAdapter']"
	[global::Android.Runtime.RegisterAttribute ("com/facebook/ads/internal/adapters/InterstitialAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"ADTYPE"})]
	public abstract class InterstitialAdapter : global::Java.Lang.Object, global::Com.Facebook.Ads.Internal.Adapters.IAdAdapter {
		// Cached JNI class reference; FindClass fills it through the ref argument on the first
		// read of class_ref, and later reads reuse it.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/internal/adapters/InterstitialAdapter", ref java_class_handle);
			}
		}

		// Reports the bound Java class and managed type to the Java.Lang.Object base; the invoker
		// overrides ThresholdType with its own type.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InterstitialAdapter); }
		}

		// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		// reference or leaves it with the caller.
		protected InterstitialAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// No-argument constructor method ID, looked up only when the bound class itself must be
		// instantiated.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/class[@name='InterstitialAdapter']/constructor[@name='InterstitialAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public InterstitialAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already non-zero means a Java peer exists, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is built from the subclass's own
				// registered Java type, so Java calls to show and onDestroy come back to its
				// overrides; this path never uses id_ctor.
				if (GetType () != typeof (InterstitialAdapter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				// Otherwise the bound Java class's no-argument constructor is looked up once and
				// kept for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: StartCreateInstance allocates and the handle is set
				// before FinishCreateInstance runs the Java constructor, so the managed object is
				// already attached when the constructor executes.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/class[@name='InterstitialAdapter']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()Z", "GetShowHandler")]
		public abstract bool Show ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/class[@name='InterstitialAdapter']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public abstract void OnDestroy ();

		// Method ID for getPlacementType, resolved against the bound class on the first read of
		// PlacementType.
		static IntPtr id_getPlacementType;
		// Metadata.xml XPath reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/class[@name='InterstitialAdapter']/method[@name='getPlacementType' and count(parameter)=0]"
		public global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType PlacementType {
			[Register ("getPlacementType", "()Lcom/facebook/ads/internal/protocol/AdPlacementType;", "GetGetPlacementTypeHandler")]
			get {
				if (id_getPlacementType == IntPtr.Zero)
					id_getPlacementType = JNIEnv.GetMethodID (class_ref, "getPlacementType", "()Lcom/facebook/ads/internal/protocol/AdPlacementType;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// returned wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Protocol.AdPlacementType> (JNIEnv.CallObjectMethod  (Handle, id_getPlacementType), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for the show callback, so the native wrapper is created only once.
		static Delegate cb_show;
#pragma warning disable 0169
		// Connector named in the Register attribute of Show; it returns the delegate that Java's
		// show is bound to when a managed subclass is registered.
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Show);
			return cb_show;
		}

		// Entry point when Java calls show on a managed subclass: it finds the managed peer for
		// native__this without taking the reference, since the caller still owns it, and returns
		// that object's Show result to Java.
		static bool n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Show ();
		}
#pragma warning restore 0169

		// Cached delegate for the onDestroy callback, built on first request like cb_show.
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		// Java's onDestroy lands here and is passed on to the managed peer's OnDestroy override.
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

	}

	[global::Android.Runtime.Register ("com/facebook/ads/internal/adapters/InterstitialAdapter", DoNotGenerateAcw=true)]
	internal class InterstitialAdapterInvoker : InterstitialAdapter {

		public InterstitialAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker as the threshold type in place of the abstract class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InterstitialAdapterInvoker); }
		}

		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/class[@name='InterstitialAdapter']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()Z", "GetShowHandler")]
		public override unsafe bool Show ()
		{
			// Show resolves the Java show method once and calls it virtually on the wrapped
			// object, so the Java object's own implementation supplies the boolean.
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_show);
		}

		/// <summary>
		/// Method ID for onDestroy, cached the same way as id_show.
		/// </summary>
		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/class[@name='InterstitialAdapter']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public override unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// Forwards OnDestroy to the Java object; nothing is returned.
			JNIEnv.CallVoidMethod (Handle, id_onDestroy);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='InterstitialAdapterListener']"
	[Register ("com/facebook/ads/internal/adapters/InterstitialAdapterListener", DoNotGenerateAcw=true)]
	internal class IInterstitialAdapterListenerInvoker : global::Java.Lang.Object, IInterstitialAdapterListener {

		/// <summary>
		/// Static reference to the listener interface class, looked up once when the type
		/// initializes; Validate uses it to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/ads/internal/adapters/InterstitialAdapterListener");

		/// <summary>
		/// ThresholdClass returns the per-instance class_ref, which is the wrapped object's
		/// concrete class and not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInterstitialAdapterListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; method IDs for this instance
		/// are resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed listener for a Java handle; transfer decides who owns the handle
		/// afterwards.
		/// </summary>
		public static IInterstitialAdapterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInterstitialAdapterListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a non-listener object throws
		/// InvalidCastException naming its actual class, and no wrapper is built for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.internal.adapters.InterstitialAdapterListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field before base disposal, so a
		/// second Dispose finds zero and skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Fetches the object's class as a local reference, promotes it to a global one so it
		/// outlives the current JNI frame, then frees the local.
		/// </summary>
		public IInterstitialAdapterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the clicked callback, used when Java calls onInterstitialAdClicked
		/// on a managed listener.
		/// </summary>
		static Delegate cb_onInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_ZHandler ()
		{
			if (cb_onInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z == null)
				cb_onInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z);
			return cb_onInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts Java arguments to managed ones: the adapter through GetObject, the string
		/// through GetString, and the boolean as is. DoNotTransfer leaves every reference with the
		/// Java caller.
		/// </summary>
		static void n_OnInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialAdClicked (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field and not static, because the ID is resolved against this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_onInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z;
		public unsafe void OnInterstitialAdClicked (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0, string p1, bool p2)
		{
			if (id_onInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z == IntPtr.Zero)
				id_onInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onInterstitialAdClicked", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;Ljava/lang/String;Z)V");
			// The managed string is copied into a new Java string local reference, which is freed
			// right after the call so repeated calls don't pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three stack slots in the order of the JNI signature: adapter, String, boolean (Z).
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onInterstitialAdClicked_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for the dismissed callback, built on first request.
		/// </summary>
		static Delegate cb_onInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Handler ()
		{
			if (cb_onInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ == null)
				cb_onInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_);
			return cb_onInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
		}

		/// <summary>
		/// Java's onInterstitialAdDismissed arrives here and is forwarded with the adapter wrapped
		/// as a managed object.
		/// </summary>
		static void n_OnInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialAdDismissed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance against class_ref, like the clicked method ID.
		/// </summary>
		IntPtr id_onInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
		public unsafe void OnInterstitialAdDismissed (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			if (id_onInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ == IntPtr.Zero)
				id_onInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdDismissed", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;)V");
			// The only argument is the adapter, so a single JValue slot is enough and no local
			// reference needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onInterstitialAdDismissed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_, __args);
		}

		/// <summary>
		/// Cached delegate for the displayed callback.
		/// </summary>
		static Delegate cb_onInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Handler ()
		{
			if (cb_onInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ == null)
				cb_onInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_);
			return cb_onInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
		}

		/// <summary>
		/// Forwards Java's onInterstitialAdDisplayed to the managed listener with the wrapped
		/// adapter.
		/// </summary>
		static void n_OnInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialAdDisplayed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
		/// <summary>
		/// Calls the Java listener's onInterstitialAdDisplayed with the adapter as its only
		/// argument.
		/// </summary>
		public unsafe void OnInterstitialAdDisplayed (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			if (id_onInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ == IntPtr.Zero)
				id_onInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdDisplayed", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onInterstitialAdDisplayed_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_, __args);
		}

		/// <summary>
		/// Cached delegate for the loaded callback.
		/// </summary>
		static Delegate cb_onInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Handler ()
		{
			if (cb_onInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ == null)
				cb_onInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_);
			return cb_onInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
		}

		/// <summary>
		/// Forwards Java's onInterstitialAdLoaded to the managed listener.
		/// </summary>
		static void n_OnInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialAdLoaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
		/// <summary>
		/// Calls the Java listener's onInterstitialAdLoaded, resolving the method ID on first use.
		/// </summary>
		public unsafe void OnInterstitialAdLoaded (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			if (id_onInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ == IntPtr.Zero)
				id_onInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onInterstitialAdLoaded", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onInterstitialAdLoaded_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_, __args);
		}

		/// <summary>
		/// Cached delegate for the error callback, which takes two object arguments.
		/// </summary>
		static Delegate cb_onInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_Handler ()
		{
			if (cb_onInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_ == null)
				cb_onInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_);
			return cb_onInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_;
		}

		/// <summary>
		/// Both arguments are objects: the adapter and the AdError are each wrapped through
		/// GetObject without taking their references.
		/// </summary>
		static void n_OnInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.AdError p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_;
		/// <summary>
		/// Two slots in signature order, adapter then AdError. No local references are created
		/// here, so nothing is freed after the call.
		/// </summary>
		public unsafe void OnInterstitialError (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0, global::Com.Facebook.Ads.AdError p1)
		{
			if (id_onInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onInterstitialError", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;Lcom/facebook/ads/AdError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onInterstitialError_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Lcom_facebook_ads_AdError_, __args);
		}

		/// <summary>
		/// Cached delegate for the logging-impression callback.
		/// </summary>
		static Delegate cb_onInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
#pragma warning disable 0169
		static Delegate GetOnInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_Handler ()
		{
			if (cb_onInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ == null)
				cb_onInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_);
			return cb_onInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
		}

		/// <summary>
		/// Forwards Java's onInterstitialLoggingImpression to the managed listener.
		/// </summary>
		static void n_OnInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.IInterstitialAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialLoggingImpression (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_;
		/// <summary>
		/// Calls the Java listener's onInterstitialLoggingImpression with the adapter as its only
		/// argument.
		/// </summary>
		public unsafe void OnInterstitialLoggingImpression (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			if (id_onInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ == IntPtr.Zero)
				id_onInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_ = JNIEnv.GetMethodID (class_ref, "onInterstitialLoggingImpression", "(Lcom/facebook/ads/internal/adapters/InterstitialAdapter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onInterstitialLoggingImpression_Lcom_facebook_ads_internal_adapters_InterstitialAdapter_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads.internal.adapters']/interface[@name='InterstitialAdapterListener']"
	[Register ("mono/com/facebook/ads/internal/adapters/InterstitialAdapterListenerImplementor")]
	internal sealed class IInterstitialAdapterListenerImplementor : global::Java.Lang.Object, IInterstitialAdapterListener {
		/// <summary>
		/// Object handed to every handler as its sender argument.
		/// </summary>
		object sender;

		/// <summary>
		/// Built from a registered Java class in the mono/ package rather than the bound interface,
		/// so Java calls on it reach the methods below. Creation again runs in two steps, and
		/// sender is stored after the Java constructor finishes.
		/// </summary>
		public IInterstitialAdapterListenerImplementor (object sender) : base (
				JNIEnv.StartCreateInstance ("mono/com/facebook/ads/internal/adapters/InterstitialAdapterListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// One public handler field per callback; a callback whose field is null does nothing.
		/// </summary>
		public EventHandler<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdClickedEventArgs> OnInterstitialAdClickedHandler;
#pragma warning disable 0169
		public void OnInterstitialAdClicked (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0, string p1, bool p2)
		{
			// The field is copied to a local before the null check, so a handler cleared between
			// the check and the call can't cause a null invocation.
			var __h = OnInterstitialAdClickedHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdClickedEventArgs (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler for dismissal, raised with the adapter only.
		/// </summary>
		public EventHandler<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdDismissedEventArgs> OnInterstitialAdDismissedHandler;
#pragma warning disable 0169
		public void OnInterstitialAdDismissed (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			var __h = OnInterstitialAdDismissedHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdDismissedEventArgs (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler for display, raised with the adapter only.
		/// </summary>
		public EventHandler<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdDisplayedEventArgs> OnInterstitialAdDisplayedHandler;
#pragma warning disable 0169
		public void OnInterstitialAdDisplayed (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			var __h = OnInterstitialAdDisplayedHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdDisplayedEventArgs (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler for load completion, raised with the adapter only.
		/// </summary>
		public EventHandler<global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdLoadedEventArgs> OnInterstitialAdLoadedHandler;
#pragma warning disable 0169
		public void OnInterstitialAdLoaded (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			var __h = OnInterstitialAdLoadedHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdLoadedEventArgs (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler for errors, raised with the adapter and the AdError.
		/// </summary>
		public EventHandler<global::Com.Facebook.Ads.Internal.Adapters.InterstitialErrorEventArgs> OnInterstitialErrorHandler;
#pragma warning disable 0169
		public void OnInterstitialError (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0, global::Com.Facebook.Ads.AdError p1)
		{
			var __h = OnInterstitialErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Ads.Internal.Adapters.InterstitialErrorEventArgs (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handler for impression logging, raised with the adapter only.
		/// </summary>
		public EventHandler<global::Com.Facebook.Ads.Internal.Adapters.InterstitialLoggingImpressionEventArgs> OnInterstitialLoggingImpressionHandler;
#pragma warning disable 0169
		public void OnInterstitialLoggingImpression (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			var __h = OnInterstitialLoggingImpressionHandler;
			if (__h != null)
				__h (sender, new global::Com.Facebook.Ads.Internal.Adapters.InterstitialLoggingImpressionEventArgs (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// True only when all six handler fields are null; for example, if only a clicked handler
		/// was set and then removed, the result is true.
		/// </summary>
		internal static bool __IsEmpty (IInterstitialAdapterListenerImplementor value)
		{
			return value.OnInterstitialAdClickedHandler == null && value.OnInterstitialAdDismissedHandler == null && value.OnInterstitialAdDisplayedHandler == null && value.OnInterstitialAdLoadedHandler == null && value.OnInterstitialErrorHandler == null && value.OnInterstitialLoggingImpressionHandler == null;
		}
	}

	/// <summary>
	/// Carries the clicked callback's arguments unchanged, in Java parameter order, as read-only P0
	/// to P2.
	/// </summary>
	public class InterstitialAdClickedEventArgs : global::System.EventArgs {

		public InterstitialAdClickedEventArgs (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0, string p1, bool p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0;
		public global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		bool p2;
		public bool P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Carries the dismissed callback's adapter as P0.
	/// </summary>
	public class InterstitialAdDismissedEventArgs : global::System.EventArgs {

		public InterstitialAdDismissedEventArgs (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0;
		public global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the displayed callback's adapter as P0.
	/// </summary>
	public class InterstitialAdDisplayedEventArgs : global::System.EventArgs {

		public InterstitialAdDisplayedEventArgs (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0;
		public global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the loaded callback's adapter as P0.
	/// </summary>
	public class InterstitialAdLoadedEventArgs : global::System.EventArgs {

		public InterstitialAdLoadedEventArgs (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0;
		public global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the error callback's adapter as P0 and its AdError as P1.
	/// </summary>
	public class InterstitialErrorEventArgs : global::System.EventArgs {

		public InterstitialErrorEventArgs (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0, global::Com.Facebook.Ads.AdError p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0;
		public global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter P0 {
			get { return p0; }
		}

		global::Com.Facebook.Ads.AdError p1;
		public global::Com.Facebook.Ads.AdError P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the logging-impression callback's adapter as P0.
	/// </summary>
	public class InterstitialLoggingImpressionEventArgs : global::System.EventArgs {

		public InterstitialLoggingImpressionEventArgs (global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0)
		{
			this.p0 = p0;
		}

		global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter p0;
		public global::Com.Facebook.Ads.Internal.Adapters.InterstitialAdapter P0 {
			get { return p0; }
		}
	}
}
