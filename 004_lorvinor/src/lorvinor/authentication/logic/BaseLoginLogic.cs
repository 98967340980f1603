using haxe.lang;
using momo.signals;

namespace lorvinor.authentication.logic{
	/// <summary>
	/// Common social-network login logic. It owns the outcome signals that callers subscribe to
	/// (success with a FacebookSession, error with its message, cancel), and it turns errors into
	/// analytics plus the error signal. A subclass talks to the SDK.
	/// </summary>
	public class BaseLoginLogic : global::haxe.lang.HxObject, global::lorvinor.authentication.logic.ILoginLogic, global::hxautofac.IInjectable{
		public BaseLoginLogic(global::haxe.lang.EmptyObject empty){
		}


		public BaseLoginLogic(global::lorvinor.controllers.analytics.IAnalyticsTracker analytics){
			global::lorvinor.authentication.logic.BaseLoginLogic.__hx_ctor_pf_authentication_logic_BaseLoginLogic(this, analytics);
		}


		/// <summary>
		/// The signals are created before anything else runs, so subscribers can attach before the
		/// first login.
		/// </summary>
		public static void __hx_ctor_pf_authentication_logic_BaseLoginLogic(global::lorvinor.authentication.logic.BaseLoginLogic __hx_this, global::lorvinor.controllers.analytics.IAnalyticsTracker analytics){
			__hx_this.onLoginSuccess = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.onLoginError = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.onLoginCancelled = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._analytics = analytics;
		}


		public SignalBase1<object> onLoginSuccess;

		public SignalBase1<object> onLoginError;

		public SignalBase0 onLoginCancelled;

		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analytics;

		public virtual void initSdk(){
			throw global::haxe.lang.HaxeException.wrap("method should be overriden in the subclasses");
		}


		public virtual void login(global::Array<object> scopeList, bool force){
			throw global::haxe.lang.HaxeException.wrap("method should be overriden in the subclasses");
		}


		public virtual global::hxasync.Task<object> shouldEnterCredentials(){
			throw global::haxe.lang.HaxeException.wrap("method should be overriden in the subclasses");
		}


		public virtual void logout(){
			throw global::haxe.lang.HaxeException.wrap("method should be overriden in the subclasses");
		}


		/// <summary>
		/// The error text goes to analytics and to the listeners of onLoginError.
		/// </summary>
		public virtual void onLoginErrorCb(string error){
			global::haxe.ds.StringMap<object> data = new global::haxe.ds.StringMap<object>();
			data.@set("exception_message", error);
			this._analytics.track3rdPartyError("SOCIAL_NETWORK_LOGIN", data);
			this.onLoginError.emit(error);
		}


		public virtual void onLoginCancelledCb(){
			this.onLoginCancelled.emit();
		}

	}
}
