namespace lorvinor.authentication.logic
{
	/// <summary>
	/// Base of the social-network login: the platform logic calls its callbacks when a login ends,
	/// and they tell the listeners (a session, an error message, or a cancel). Failed and cancelled
	/// logins are tracked.
	/// </summary>
	public class BaseLoginLogic : global::haxe.lang.HxObject, global::lorvinor.authentication.logic.ILoginLogic
	{
		public BaseLoginLogic(global::haxe.lang.EmptyObject empty)
		{
		}


		public BaseLoginLogic(global::lorvinor.controllers.analytics.IAnalyticsTracker analytics)
		{
			global::lorvinor.authentication.logic.BaseLoginLogic.__hx_ctor_pf_authentication_logic_BaseLoginLogic(this, analytics);
		}


		public static void __hx_ctor_pf_authentication_logic_BaseLoginLogic(global::lorvinor.authentication.logic.BaseLoginLogic __hx_this, global::lorvinor.controllers.analytics.IAnalyticsTracker analytics)
		{
			__hx_this._analytics = analytics;
			__hx_this.onLoginSuccess = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.onLoginError = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.onLoginCancelled = global::momo.signals._Signal0.Signal0_Impl_._new();
		}


		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analytics;

		/// <summary>
		/// Emits the FacebookSession of a completed login.
		/// </summary>
		public global::momo.signals.SignalBase1<object> onLoginSuccess;

		/// <summary>
		/// Emits the error message of a failed login.
		/// </summary>
		public global::momo.signals.SignalBase1<object> onLoginError;

		public global::momo.signals.SignalBase0 onLoginCancelled;

		public virtual void initSdk()
		{
		}


		public virtual void login(global::Array<object> scopeList, bool force)
		{
		}


		public virtual global::hxasync.Task<object> shouldEnterCredentials()
		{
			return global::hxasync.Task<object>.forResult<object>(new global::haxe.lang.Null<object>(new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{}), true), default(global::hxasync.cancellation.CancellationToken));
		}


		public virtual void logout()
		{
		}


		public virtual void onLoginErrorCb(string message)
		{
			global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
			parameters.@set("message", message);
			this._analytics.trackEvent("SOCIAL_NETWORK_LOGIN_ERROR", parameters, default(global::haxe.lang.Null<int>));
			this.onLoginError.emit(message);
		}


		public virtual void onLoginCancelledCb()
		{
			this._analytics.trackEvent("SOCIAL_NETWORK_LOGIN_CANCELLED", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			this.onLoginCancelled.emit();
		}

	}
}
