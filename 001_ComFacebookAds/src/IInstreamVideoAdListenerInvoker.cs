/*
 * Wraps a Java object implementing the in-stream video ad listener interface so managed code can
 * call it, and supplies static callbacks through which Java calls into a managed implementation.
 * Outgoing calls go through the public On methods: each resolves a JNI method ID on first use,
 * caches it in its id_ field, packs arguments into a stack JValue array and invokes the Java
 * method on Handle. Incoming calls arrive at the static n_ methods, which turn raw handles back
 * into managed objects and dispatch to the interface; each Get...Handler wraps one of them once
 * and caches it in a static cb_ field. The constructor sets the class reference every method
 * lookup needs, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads
{
	/// <summary>
	/// Invoker that forwards calls on a Java InstreamVideoAdListener instance.
	/// </summary>
	[Register("com/facebook/ads/InstreamVideoAdListener", DoNotGenerateAcw = true)]
	internal class IInstreamVideoAdListenerInvoker : Java.Lang.Object, IInstreamVideoAdListener
	{
		/// <summary>
		/// Global reference to the runtime class of the wrapped object; method IDs are resolved
		/// against it, and it stays valid across JNI frames until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static, so one wrapper delegate serves every instance; null until the handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_onAdVideoComplete_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Per-instance cache of the Java method ID, because it comes from this instance's
		/// class_ref; IntPtr.Zero means not yet looked up.
		/// </summary>
		IntPtr id_onAdVideoComplete_Lcom_facebook_ads_Ad_;

		static Delegate cb_onAdClicked_Lcom_facebook_ads_Ad_;
		IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;

		static Delegate cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		IntPtr id_onAdLoaded_Lcom_facebook_ads_Ad_;

		static Delegate cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		IntPtr id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;

		static Delegate cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;

		/// <summary>
		/// Resolved once when the type is initialised and used only by Validate to check incoming
		/// handles against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/facebook/ads/InstreamVideoAdListener");

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(IInstreamVideoAdListenerInvoker); }
		}

		public static IInstreamVideoAdListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IInstreamVideoAdListener>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle of the wrong Java type throws
		/// InvalidCastException before the base object takes ownership of it.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
			{
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "com.facebook.ads.InstreamVideoAdListener"));
			}
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete lets a repeated Dispose skip DeleteGlobalRef instead
		/// of releasing the same reference twice.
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

		public IInstreamVideoAdListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame,
			// so it is promoted to a global one and the local one is freed at once to keep the
			// local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// Creates the JNINativeWrapper delegate for n_OnAdVideoComplete on the first call and
		/// returns the same cached delegate afterwards.
		/// </summary>
		static Delegate GetOnAdVideoComplete_Lcom_facebook_ads_Ad_Handler()
		{
			if (cb_onAdVideoComplete_Lcom_facebook_ads_Ad_ == null)
			{
				cb_onAdVideoComplete_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnAdVideoComplete_Lcom_facebook_ads_Ad_));
			}
			return cb_onAdVideoComplete_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Entry point from Java: native__this is the Java object being called and native_p0 the
		/// ad; both are wrapped with DoNotTransfer, so the caller keeps ownership of the
		/// references.
		/// </summary>
		static void n_OnAdVideoComplete_Lcom_facebook_ads_Ad_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<IInstreamVideoAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IAd>(native_p0, JniHandleOwnership.DoNotTransfer);
			// onAdVideoComplete is called directly on the interface, while the other n_ methods
			// here cast to IAdListener to reach the members declared there.
			__this.OnAdVideoComplete(p0);
		}

		public unsafe void OnAdVideoComplete(IAd p0)
		{
			if (id_onAdVideoComplete_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
			{
				// The signature takes one Ad object and returns void; it must match the Java
				// declaration or the lookup fails.
				id_onAdVideoComplete_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID(class_ref, "onAdVideoComplete", "(Lcom/facebook/ads/Ad;)V");
			}
			// One JValue slot per Java parameter, on the stack so no heap memory outlives the
			// call.
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_onAdVideoComplete_Lcom_facebook_ads_Ad_, __args);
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
			var __this = Java.Lang.Object.GetObject<IInstreamVideoAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast selects the IAdListener member; the argument wrapping is the same as for
			// video completion.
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
			var __this = Java.Lang.Object.GetObject<IInstreamVideoAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			var __this = Java.Lang.Object.GetObject<IInstreamVideoAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IAd>(native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<AdError>(native_p1, JniHandleOwnership.DoNotTransfer);
			((IAdListener)__this).OnError(p0, p1);
		}

		public unsafe void OnError(IAd p0, AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
			{
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID(class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");
			}
			// Two slots in signature order: p0 fills slot 0 as the Ad and p1 slot 1 as the
			// AdError, matching the descriptor looked up just above.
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
			var __this = Java.Lang.Object.GetObject<IInstreamVideoAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IAd>(native_p0, JniHandleOwnership.DoNotTransfer);
			((IAdListener)__this).OnLoggingImpression(p0);
		}

		/// <summary>
		/// Same lazy ID lookup and single-slot call as the other one-argument methods.
		/// </summary>
		public unsafe void OnLoggingImpression(IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
			{
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID(class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");
			}
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
		}
	}
}
