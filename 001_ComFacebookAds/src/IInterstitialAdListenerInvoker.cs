/*
 * Lets managed code drive a Java object that implements the interstitial ad listener interface,
 * and gives Java static entry points that reach a managed implementation. Calls from managed code
 * enter the public On methods, which look up the Java method ID against the wrapped object's class
 * the first time, keep it in an instance field, put the arguments in a stack-allocated JValue
 * array and call the method on Handle. Calls from Java enter the static n_ methods, which wrap the
 * raw handles without taking ownership and forward to the listener; the matching Get...Handler
 * methods build each wrapper delegate lazily and keep it in a static field shared by all
 * instances. Method lookups depend on the class reference the constructor creates, which Dispose
 * deletes.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads
{
	/// <summary>
	/// Invoker that forwards calls on a Java InterstitialAdListener instance.
	/// </summary>
	[Register("com/facebook/ads/InterstitialAdListener", DoNotGenerateAcw = true)]
	internal class IInterstitialAdListenerInvoker : Java.Lang.Object, IInterstitialAdListener
	{
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance; every GetMethodID
		/// call below uses it, so it must be set before any On method runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Shared across instances and created on demand; stays null until its Get...Handler is
		/// first called.
		/// </summary>
		static Delegate cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Holds the resolved method ID for this instance; IntPtr.Zero marks it as not yet
		/// resolved.
		/// </summary>
		IntPtr id_onInterstitialDismissed_Lcom_facebook_ads_Ad_;

		static Delegate cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		IntPtr id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;

		static Delegate cb_onAdClicked_Lcom_facebook_ads_Ad_;
		IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;

		static Delegate cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		IntPtr id_onAdLoaded_Lcom_facebook_ads_Ad_;

		static Delegate cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		IntPtr id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;

		static Delegate cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;

		/// <summary>
		/// Found once during type initialisation; Validate compares handles against this interface
		/// class, not against the concrete class kept in class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/facebook/ads/InterstitialAdListener");

		/// <summary>
		/// Reports the concrete class held in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(IInterstitialAdListenerInvoker); }
		}

		public static IInterstitialAdListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IInterstitialAdListener>(handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base initialiser, so a handle whose Java type does not
		/// implement the interface raises InvalidCastException naming its actual class before any
		/// wrapping happens.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
			{
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "com.facebook.ads.InterstitialAdListener"));
			}
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base disposal; resetting the field to
		/// IntPtr.Zero makes later Dispose calls skip the delete.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (class_ref != IntPtr.Zero)
			{
				JNIEnv.DeleteGlobalRef(class_ref);
			}
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Validate runs first, then the base constructor stores the handle, and only then can the
		/// body read Handle to fetch its class.
		/// </summary>
		public IInterstitialAdListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// The class comes back as a local reference tied to the current JNI frame, so it is
			// copied into a global reference for later calls and the local one is released
			// immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// Builds the JNINativeWrapper delegate around n_OnInterstitialDismissed once and hands
		/// back the cached instance on every later call.
		/// </summary>
		static Delegate GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler()
		{
			if (cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ == null)
			{
				cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_));
			}
			return cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Java calls this with the Java listener as native__this and the ad as native_p0;
		/// GetObject maps each to its managed peer, and DoNotTransfer leaves reference ownership
		/// with Java.
		/// </summary>
		static void n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IInterstitialAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IAd>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Dismissal and display are declared on this listener interface itself, so no cast is
			// needed, unlike the IAdListener calls further down.
			__this.OnInterstitialDismissed(p0);
		}

		public unsafe void OnInterstitialDismissed(IAd p0)
		{
			if (id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
			{
				// The descriptor reads as one Ad parameter and a void return; a mismatch with the
				// Java method makes the lookup fail.
				id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID(class_ref, "onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V");
			}
			// A single JValue holds the ad argument; stack allocation keeps it alive only for the
			// duration of the call.
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_onInterstitialDismissed_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler()
		{
			if (cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ == null)
			{
				cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_));
			}
			return cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		}

		static void n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IInterstitialAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IAd>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed listener in the same way as the dismissal callback.
			__this.OnInterstitialDisplayed(p0);
		}

		public unsafe void OnInterstitialDisplayed(IAd p0)
		{
			if (id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
			{
				id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID(class_ref, "onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V");
			}
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate GetOnAdClicked_Lcom_facebook_ads_Ad_Handler()
		{
			if (cb_onAdClicked_Lcom_facebook_ads_Ad_ == null)
			{
				cb_onAdClicked_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnAdClicked_Lcom_facebook_ads_Ad_));
			}
			return cb_onAdClicked_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdClicked_Lcom_facebook_ads_Ad_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IInterstitialAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through IAdListener because the cast selects that interface's
			// OnAdClicked member.
			var p0 = Java.Lang.Object.GetObject<IAd>(native_p0, JniHandleOwnership.DoNotTransfer);
			((IAdListener)__this).OnAdClicked(p0);
		}

		public unsafe void OnAdClicked(IAd p0)
		{
			if (id_onAdClicked_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
			{
				id_onAdClicked_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID(class_ref, "onAdClicked", "(Lcom/facebook/ads/Ad;)V");
			}
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_onAdClicked_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler()
		{
			if (cb_onAdLoaded_Lcom_facebook_ads_Ad_ == null)
			{
				cb_onAdLoaded_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnAdLoaded_Lcom_facebook_ads_Ad_));
			}
			return cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdLoaded_Lcom_facebook_ads_Ad_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IInterstitialAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same argument wrapping as the click callback, dispatching to the IAdListener load
			// member.
			var p0 = Java.Lang.Object.GetObject<IAd>(native_p0, JniHandleOwnership.DoNotTransfer);
			((IAdListener)__this).OnAdLoaded(p0);
		}

		public unsafe void OnAdLoaded(IAd p0)
		{
			if (id_onAdLoaded_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
			{
				id_onAdLoaded_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID(class_ref, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V");
			}
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_onAdLoaded_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler()
		{
			if (cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == null)
			{
				cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_));
			}
			return cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		}

		static void n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<IInterstitialAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IAd>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The second handle is wrapped as the concrete AdError class rather than an interface,
			// and both arguments use DoNotTransfer.
			var p1 = Java.Lang.Object.GetObject<AdError>(native_p1, JniHandleOwnership.DoNotTransfer);
			((IAdListener)__this).OnError(p0, p1);
		}

		public unsafe void OnError(IAd p0, AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
			{
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID(class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");
			}
			// Two JValue slots in descriptor order: slot 0 takes the Ad and slot 1 the AdError, so
			// swapping them would hand Java arguments of the wrong types.
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			JNIEnv.CallVoidMethod(Handle, id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_, __args);
		}

		static Delegate GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler()
		{
			if (cb_onLoggingImpression_Lcom_facebook_ads_Ad_ == null)
			{
				cb_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnLoggingImpression_Lcom_facebook_ads_Ad_));
			}
			return cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		}

		static void n_OnLoggingImpression_Lcom_facebook_ads_Ad_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IInterstitialAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IAd>(native_p0, JniHandleOwnership.DoNotTransfer);
			((IAdListener)__this).OnLoggingImpression(p0);
		}

		public unsafe void OnLoggingImpression(IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
			{
				// Resolved lazily like the other IDs, with the same one-Ad, void descriptor.
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID(class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");
			}
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			// The impression callback is forwarded to the wrapped Java object with the single
			// packed ad argument.
			JNIEnv.CallVoidMethod(Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
		}
	}
}
