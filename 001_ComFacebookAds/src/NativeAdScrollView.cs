/*
 * Exposes a Java view class to C# as a LinearLayout subclass, passing each public constructor and
 * SetInset through JNI to the Java object this instance wraps. Each public constructor builds the
 * Java object and binds it to this managed object's handle. It uses either the looked-up Java
 * constructor or, for a managed subclass, that subclass's own Java type. Constructor and method
 * IDs are looked up on first use and kept in static fields, so later calls skip the lookup. The
 * nested IAdViewProvider interface lets C# supply the views the Java side asks for, and
 * IAdViewProviderInvoker lets C# call a provider written in Java. The static n_ methods carry
 * calls that arrive from Java into the managed methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']"
	[global::Android.Runtime.Register ("com/facebook/ads/NativeAdScrollView", DoNotGenerateAcw=true)]
	public class NativeAdScrollView : global::Android.Widget.LinearLayout {


		/// <summary>
		/// Holds the Java class reference that class_ref fills in on its first lookup; it is shared
		/// by all instances and never released here.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref, so the class is looked up once and later reads return
		/// the stored reference; every static method ID below is resolved against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/ads/NativeAdScrollView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells SetInset when a call comes from a managed
		/// subclass, so the subclass does not get a virtual Java dispatch that would lead back into
		/// its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// SetInset compares GetType() against this value: an equal result means a plain instance,
		/// and any other result means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NativeAdScrollView); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; no Java
		/// constructor runs, and transfer decides whether this wrapper takes over the passed
		/// reference.
		/// </summary>
		protected NativeAdScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for the three-argument Java constructor that takes a provider; it stays
		/// IntPtr.Zero until the first plain, non-subclass construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/constructor[@name='NativeAdScrollView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.NativeAdsManager'] and parameter[3][@type='com.facebook.ads.NativeAdScrollView.AdViewProvider']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdScrollView$AdViewProvider;)V", "")]
		public unsafe NativeAdScrollView (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAdsManager p1, global::Com.Facebook.Ads.NativeAdScrollView.IAdViewProvider p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when
			// construction began on the Java side, so creating a second Java object here must be
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature for this constructor: it takes a Context, a NativeAdsManager and an
			// AdViewProvider, and it returns void (the trailing V).
			const string __id = "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdScrollView$AdViewProvider;)V";
			try {
				// Arguments live on the stack and are valid only for the duration of this
				// constructor; the order must match the signature in __id.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java object must be of that subclass's own Java
				// type, so that overridden methods can be reached from Java. The object is created
				// by type and signature rather than from the cached ID. For a class MyScroll :
				// NativeAdScrollView, GetType() is MyScroll, so this branch runs and returns
				// early.
				if (GetType () != typeof (NativeAdScrollView)) {
					this.SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java object is created in two steps, and the handle is set between them.
					// This way the managed wrapper is already bound when the Java constructor body
					// runs and calls back into it.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
					return;
				}
				// The ID is looked up lazily and kept for later constructions of plain
				// NativeAdScrollView instances.
				if (id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdScrollView$AdViewProvider;)V");
				// TransferLocalRef hands the new local reference to this object, which takes it
				// over.
				this.SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, now that this wrapper
				// holds its handle.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the four-argument form that adds an int after the provider; it is filled
		/// in the same way as the three-argument provider form.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/constructor[@name='NativeAdScrollView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.NativeAdsManager'] and parameter[3][@type='com.facebook.ads.NativeAdScrollView.AdViewProvider'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdScrollView$AdViewProvider;I)V", "")]
		public unsafe NativeAdScrollView (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAdsManager p1, global::Com.Facebook.Ads.NativeAdScrollView.IAdViewProvider p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The flow below matches the three-argument provider constructor; only the signature,
			// the argument count and the cached ID differ.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdScrollView$AdViewProvider;I)V";
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () != typeof (NativeAdScrollView)) {
					this.SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
					return;
				}
				if (id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdScrollView$AdViewProvider;I)V");
				this.SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdScrollView_AdViewProvider_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the constructor that takes a NativeAdView.Type in place of a provider.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/constructor[@name='NativeAdScrollView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.NativeAdsManager'] and parameter[3][@type='com.facebook.ads.NativeAdView.Type']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdView$Type;)V", "")]
		public unsafe NativeAdScrollView (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAdsManager p1, global::Com.Facebook.Ads.NativeAdView.Type p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-path creation as above, with the third argument being a Type object rather
			// than a provider.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdView$Type;)V";
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (NativeAdScrollView)) {
					this.SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
					return;
				}
				if (id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdView$Type;)V");
				this.SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the Type form that also takes a NativeAdViewAttributes argument.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/constructor[@name='NativeAdScrollView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.NativeAdsManager'] and parameter[3][@type='com.facebook.ads.NativeAdView.Type'] and parameter[4][@type='com.facebook.ads.NativeAdViewAttributes']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;)V", "")]
		public unsafe NativeAdScrollView (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAdsManager p1, global::Com.Facebook.Ads.NativeAdView.Type p2, global::Com.Facebook.Ads.NativeAdViewAttributes p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This form follows the same flow and passes four object arguments in signature order.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;)V";
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () != typeof (NativeAdScrollView)) {
					this.SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
					return;
				}
				if (id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;)V");
				this.SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the five-argument form: Type and attributes followed by an int.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/constructor[@name='NativeAdScrollView' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.facebook.ads.NativeAdsManager'] and parameter[3][@type='com.facebook.ads.NativeAdView.Type'] and parameter[4][@type='com.facebook.ads.NativeAdViewAttributes'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;I)V", "")]
		public unsafe NativeAdScrollView (global::Android.Content.Context p0, global::Com.Facebook.Ads.NativeAdsManager p1, global::Com.Facebook.Ads.NativeAdView.Type p2, global::Com.Facebook.Ads.NativeAdViewAttributes p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;I)V";
			try {
				// The five slots must follow the signature order: Context, manager, Type,
				// attributes, then the int.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () != typeof (NativeAdScrollView)) {
					this.SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, __args);
					return;
				}
				if (id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/facebook/ads/NativeAdsManager;Lcom/facebook/ads/NativeAdView$Type;Lcom/facebook/ads/NativeAdViewAttributes;I)V");
				this.SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_facebook_ads_NativeAdsManager_Lcom_facebook_ads_NativeAdView_Type_Lcom_facebook_ads_NativeAdViewAttributes_I, __args);
			} finally {
			}
		}

		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/field[@name='DEFAULT_INSET']"
		[Register ("DEFAULT_INSET")]
		public const int DefaultInset = (int) 20;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/field[@name='DEFAULT_MAX_ADS']"
		[Register ("DEFAULT_MAX_ADS")]
		public const int DefaultMaxAds = (int) 10;
		
		/// <summary>
		/// Holds the delegate that Java uses to reach n_SetInset_I; it is created once and reused.
		/// </summary>
		static Delegate cb_setInset_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetInset as the handler that supplies the native
		/// callback, so its name must stay in step with that attribute.
		/// </summary>
		static Delegate GetSetInset_IHandler ()
		{
			if (cb_setInset_I == null)
				cb_setInset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInset_I);
			return cb_setInset_I;
		}

		/// <summary>
		/// Entry point for Java calls to setInset on a managed subclass instance. It finds the
		/// managed wrapper for the Java object and calls the virtual SetInset, so a C# override
		/// runs.
		/// </summary>
		static void n_SetInset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer leaves the caller's reference with the caller; the wrapper does not
			// take it over.
			global::Com.Facebook.Ads.NativeAdScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInset (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setInset; it is used only on the virtual-call path.
		/// </summary>
		static IntPtr id_setInset_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/method[@name='setInset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setInset", "(I)V", "GetSetInset_IHandler")]
		public virtual unsafe void SetInset (int p0)
		{
			// The ID is resolved on the first call and reused after that.
			if (id_setInset_I == IntPtr.Zero)
				id_setInset_I = JNIEnv.GetMethodID (class_ref, "setInset", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A plain instance uses an ordinary virtual Java call. A subclass instance uses a
			// nonvirtual call to this class's implementation, so a C# override that calls
			// base.SetInset runs the Java base method instead of being sent back to itself. That
			// path looks up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setInset_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInset", "(I)V"), __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/interface[@name='NativeAdScrollView.AdViewProvider']"
		[Register ("com/facebook/ads/NativeAdScrollView$AdViewProvider", "", "Com.Facebook.Ads.NativeAdScrollView/IAdViewProviderInvoker")]
		public interface IAdViewProvider : IJavaObject {
			
			// Metadata.xml XPath interface method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/interface[@name='NativeAdScrollView.AdViewProvider']/method[@name='createView' and count(parameter)=2 and parameter[1][@type='com.facebook.ads.NativeAd'] and parameter[2][@type='int']]"
			[Register ("createView", "(Lcom/facebook/ads/NativeAd;I)Landroid/view/View;", "GetCreateView_Lcom_facebook_ads_NativeAd_IHandler:Com.Facebook.Ads.NativeAdScrollView/IAdViewProviderInvoker, DorleLor-Android_v1.0.0")]
			global::Android.Views.View CreateView (global::Com.Facebook.Ads.NativeAd p0, int p1);

			// Metadata.xml XPath interface method reference: path="/api/package[@name='com.facebook.ads']/class[@name='NativeAdScrollView']/interface[@name='NativeAdScrollView.AdViewProvider']/method[@name='destroyView' and count(parameter)=2 and parameter[1][@type='com.facebook.ads.NativeAd'] and parameter[2][@type='android.view.View']]"
			[Register ("destroyView", "(Lcom/facebook/ads/NativeAd;Landroid/view/View;)V", "GetDestroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_Handler:Com.Facebook.Ads.NativeAdScrollView/IAdViewProviderInvoker, DorleLor-Android_v1.0.0")]
			void DestroyView (global::Com.Facebook.Ads.NativeAd p0, global::Android.Views.View p1);

		}
		
		/// <summary>
		/// Wraps a Java object that implements the provider interface, so C# code can call its
		/// createView and destroyView.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/ads/NativeAdScrollView$AdViewProvider", DoNotGenerateAcw=true)]
		internal class IAdViewProviderInvoker : global::Java.Lang.Object, IAdViewProvider {
			/// <summary>
			/// Interface class, looked up once per type; Validate uses it to check handles before
			/// wrapping them.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/facebook/ads/NativeAdScrollView$AdViewProvider");
			/// <summary>
			/// Global reference to the runtime class of the wrapped object, which can differ per
			/// instance; Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a Java provider handle, with transfer deciding who
			/// owns the reference.
			/// </summary>
			public static IAdViewProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IAdViewProvider> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so an incompatible handle is rejected
			/// before any wrapper state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception names the real Java class of the object, which helps find where
				// the wrong object came from.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.NativeAdScrollView.AdViewProvider"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference before the base disposal releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing makes a repeated Dispose skip the delete instead of freeing the same
				// global reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Returns the per-instance class of the wrapped object, not the static interface
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAdViewProviderInvoker); }
			}

			/// <summary>
			/// Validate runs before the base constructor takes the handle. Then the object's
			/// concrete class is fetched and kept for the method-ID lookups below.
			/// </summary>
			public IAdViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only for the current
				// native frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is freed once the global reference exists, so only the
				// global one remains, owned by this instance until Dispose.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the Java-to-managed delegate for createView; it is created once on the first
			/// request.
			/// </summary>
			static Delegate cb_createView_Lcom_facebook_ads_NativeAd_I;
#pragma warning disable 0169
			static Delegate GetCreateView_Lcom_facebook_ads_NativeAd_IHandler ()
			{
				if (cb_createView_Lcom_facebook_ads_NativeAd_I == null)
					cb_createView_Lcom_facebook_ads_NativeAd_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CreateView_Lcom_facebook_ads_NativeAd_I);
				return cb_createView_Lcom_facebook_ads_NativeAd_I;
			}

			/// <summary>
			/// Entry point for Java calls to createView on a managed provider. It finds the managed
			/// provider and the NativeAd wrapper without taking their references, then calls
			/// CreateView with the int passed through unchanged.
			/// </summary>
			static IntPtr n_CreateView_Lcom_facebook_ads_NativeAd_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Facebook.Ads.NativeAdScrollView.IAdViewProvider __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdScrollView.IAdViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.NativeAd p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The returned View is turned into a local JNI reference, which is what the Java
				// caller receives as the method's result.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateView (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than static, because it is resolved against this instance's
			/// class_ref, and wrapped objects can have different concrete classes.
			/// </summary>
			IntPtr id_createView_Lcom_facebook_ads_NativeAd_I;
			/// <summary>
			/// Calls createView on the wrapped Java object and returns the resulting View as a
			/// managed wrapper.
			/// </summary>
			public unsafe global::Android.Views.View CreateView (global::Com.Facebook.Ads.NativeAd p0, int p1)
			{
				if (id_createView_Lcom_facebook_ads_NativeAd_I == IntPtr.Zero)
					id_createView_Lcom_facebook_ads_NativeAd_I = JNIEnv.GetMethodID (class_ref, "createView", "(Lcom/facebook/ads/NativeAd;I)Landroid/view/View;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// CallObjectMethod returns a local reference; TransferLocalRef lets the returned
				// wrapper take it over, so it is not leaked.
				global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createView_Lcom_facebook_ads_NativeAd_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Holds the Java-to-managed delegate for destroyView; it is created once on the first
			/// request.
			/// </summary>
			static Delegate cb_destroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetDestroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_Handler ()
			{
				if (cb_destroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_ == null)
					cb_destroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DestroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_);
				return cb_destroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_;
			}

			/// <summary>
			/// Entry point for Java calls to destroyView on a managed provider. It finds the
			/// provider, the ad and the view, then calls the managed DestroyView.
			/// </summary>
			static void n_DestroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Facebook.Ads.NativeAdScrollView.IAdViewProvider __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAdScrollView.IAdViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.NativeAd p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.NativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Each argument is looked up with DoNotTransfer, because the references belong to
				// the Java caller for the length of this call.
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.DestroyView (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance, like the createView ID, because it is looked up on this wrapper's own
			/// class_ref.
			/// </summary>
			IntPtr id_destroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_;
			public unsafe void DestroyView (global::Com.Facebook.Ads.NativeAd p0, global::Android.Views.View p1)
			{
				if (id_destroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_ == IntPtr.Zero)
					id_destroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "destroyView", "(Lcom/facebook/ads/NativeAd;Landroid/view/View;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The Java method returns nothing, so no result reference has to be taken over.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroyView_Lcom_facebook_ads_NativeAd_Landroid_view_View_, __args);
			}

		}
		
	}
}
