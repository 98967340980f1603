/*
 * Drives a Facebook login through the IFacebook SDK wrapper and reports the outcome through the
 * base class's signals and callbacks. initSdk reads app settings from dynamic config and passes
 * them to the SDK's Init. login attaches one-shot handlers for success, failure and cancellation,
 * then starts authentication. On success the user id and token become a FacebookSession emitted on
 * onLoginSuccess, while failure and cancellation go to this object's onLoginErrorCb and
 * onLoginCancelledCb members through named closures. shouldEnterCredentials turns the SDK's
 * NeedsAccessToken event into a task, and the small Function classes carry the state each handler
 * needs, including a one-slot array through which a handler finds and removes its own delegate.
 */
using System;
using Poker.Mobile.Infra.Facebook;
using lorvinor.data.providers;
using lorvinor.dynamicconfig;
using hxasync;
using lorvinor.authentication.logic.data;
using lorvinor.controllers.analytics;
using haxe.lang;
namespace lorvinor.authentication.logic{
	/// <summary>
	/// Login logic backed by IFacebook. The three fields are set by the constructor and can also be
	/// read and written by hash through the reflective accessors below.
	/// </summary>
	public class CsLoginLogic : global::lorvinor.authentication.logic.BaseLoginLogic{
		/// <summary>
		/// Skips all initialisation and leaves the three fields null until something sets them, for
		/// example through __hx_setField.
		/// </summary>
		public CsLoginLogic(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}


		public CsLoginLogic(global::lorvinor.data.providers.UserDataProvider userDataProvider, global::Poker.Mobile.Infra.Facebook.IFacebook facebook, global::lorvinor.controllers.analytics.IAnalyticsTracker analytics, global::lorvinor.dynamicconfig.IProjectConfig projectConfig) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.authentication.logic.CsLoginLogic.__hx_ctor_pf_authentication_logic_CsLoginLogic(this, userDataProvider, facebook, analytics, projectConfig);
		}


		/// <summary>
		/// The base is initialised with the analytics tracker before the three collaborators are
		/// stored.
		/// </summary>
		public static void __hx_ctor_pf_authentication_logic_CsLoginLogic(global::lorvinor.authentication.logic.CsLoginLogic __hx_this, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::Poker.Mobile.Infra.Facebook.IFacebook facebook, global::lorvinor.controllers.analytics.IAnalyticsTracker analytics, global::lorvinor.dynamicconfig.IProjectConfig projectConfig){
			global::lorvinor.authentication.logic.BaseLoginLogic.__hx_ctor_pf_authentication_logic_BaseLoginLogic(__hx_this, analytics);
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._facebook = facebook;
			__hx_this._projectConfig = projectConfig;
		}


		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public global::Poker.Mobile.Infra.Facebook.IFacebook _facebook;
		
		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;
		
		/// <summary>
		/// Settings are rebuilt from dynamic config on every call rather than cached.
		/// </summary>
		public override void initSdk(){
			global::Poker.Mobile.Infra.Facebook.FacebookSettings facebookSettings = this.getFacebookSettings();
			this._facebook.Init(facebookSettings);
		}


		/// <summary>
		/// Each call attaches a new set of three handlers. A handler detaches itself only when its
		/// own event fires, so calling login again before an outcome arrives leaves handlers from
		/// both calls attached.
		/// </summary>
		public override void login(global::Array<object> scopeList, bool force){
			global::lorvinor.authentication.logic.CsLoginLogic _gthis = this;
			// Copies the untyped scope list into the string[] the SDK expects, converting each
			// element with Runtime.toString. An empty list gives an empty array.
			string[] scopeList1 = new string[scopeList.length];
			int _g = 0;
			int _g1 = scopeList.length;
			while (( _g < _g1 )){
				int i = _g++;
				scopeList1[i] = global::haxe.lang.Runtime.toString(scopeList[i]);
			}
			
			global::Poker.Mobile.Infra.Facebook.IFacebook this2 = this._facebook;
			global::Poker.Mobile.Infra.Facebook.IFacebook this3 = this2;
			global::haxe.lang.Function listener = new global::lorvinor.authentication.logic.CsLoginLogic_login_42__Fun_0(_gthis);
			// The delegate must refer to itself in order to unsubscribe, but it does not exist yet
			// when its owner is constructed. A one-slot array is therefore created empty, handed
			// to the owner, and then filled with the delegate before subscribing.
			System.Action<string, string>[] action = new System.Action<string, string>[]{null};
			action[0] = new global::lorvinor.authentication.logic.CsLoginLogic_login_42__Fun(this3, listener, ((System.Action<string, string>[])(action))).Delegate;
			this3.AuthenticationSuccess += action[0];
			global::Poker.Mobile.Infra.Facebook.IFacebook this4 = this._facebook;
			global::Poker.Mobile.Infra.Facebook.IFacebook this5 = this4;
			// Failure is routed to a member named onLoginErrorCb through a Closure that carries
			// that name and its hash, instead of through a direct method reference.
			global::haxe.lang.Function listener1 = new global::haxe.lang.Closure(this, "onLoginErrorCb", 1965368797);
			System.Action<string>[] action1 = new System.Action<string>[]{null};
			action1[0] = new global::lorvinor.authentication.logic.CsLoginLogic_login_46__Fun(this5, listener1, ((System.Action<string>[])(action1))).Delegate;
			this5.AuthenticationFailed += action1[0];
			global::Poker.Mobile.Infra.Facebook.IFacebook this6 = this._facebook;
			global::Poker.Mobile.Infra.Facebook.IFacebook this7 = this6;
			global::haxe.lang.Function listener2 = new global::haxe.lang.Closure(this, "onLoginCancelledCb", 183715814);
			System.Action[] action2 = new System.Action[]{null};
			action2[0] = new global::lorvinor.authentication.logic.CsLoginLogic_login_47__Fun(this7, listener2, ((System.Action[])(action2))).Delegate;
			this7.AuthenticationCancelled += action2[0];
			// Authenticate is called only after all three handlers are attached, so an outcome
			// raised synchronously inside this call still reaches them.
			this._facebook.Authenticate(scopeList1, false);
		}


		public override void logout(){
			this._facebook.Logout();
		}


		/// <summary>
		/// The one-shot NeedsAccessToken handler is subscribed before CheckIfNeedsNewToken runs, so
		/// a synchronous answer is not missed. The returned task resolves with an anonymous object
		/// whose single field holds the flag, and it stays pending if the event never fires.
		/// </summary>
		public override global::hxasync.Task<object> shouldEnterCredentials(){
			global::hxasync.TaskCompletionSource<object> taskSource = new global::hxasync.TaskCompletionSource<object>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::Poker.Mobile.Infra.Facebook.IFacebook this1 = this._facebook;
			global::Poker.Mobile.Infra.Facebook.IFacebook this2 = this1;
			global::haxe.lang.Function listener = new global::lorvinor.authentication.logic.CsLoginLogic_shouldEnterCredentials_58__Fun_0(taskSource);
			System.Action<bool>[] action = new System.Action<bool>[]{null};
			action[0] = new global::lorvinor.authentication.logic.CsLoginLogic_shouldEnterCredentials_58__Fun(this2, listener, ((System.Action<bool>[])(action))).Delegate;
			this2.NeedsAccessToken += action[0];
			this._facebook.CheckIfNeedsNewToken();
			return taskSource.task;
		}


		/// <summary>
		/// Reads the app id, namespace and display name from raw dynamic config under the facebook:
		/// keys. The timeout and friends limit are fixed: 30000 ms becomes a 30-second TimeSpan,
		/// and the limit is 20.
		/// </summary>
		public virtual global::Poker.Mobile.Infra.Facebook.FacebookSettings getFacebookSettings(){
			global::Poker.Mobile.Infra.Facebook.FacebookSettings tmp = new global::Poker.Mobile.Infra.Facebook.FacebookSettings();
			global::lorvinor.dynamicconfig.IRawDynamicConfig rawConfig = this._projectConfig.getRawDynamicConfig();
			tmp.AppId = rawConfig.getString("facebook:app_id");
			tmp.AppNamespace = rawConfig.getString("facebook:app_namespace");
			tmp.AppDisplayName = rawConfig.getString("facebook:app_display_name");
			double _this = 30000D;
			System.TimeSpan this1 = global::System.TimeSpan.FromMilliseconds(((double)(_this)));
			tmp.TimeOut = this1;
			tmp.FriendsLimit = global::haxe.lang.Runtime.toInt(20);
			return tmp;
		}


		/// <summary>
		/// Reflective write that matches on the hash passed with the field name. It casts the value
		/// to the field's type, stores it and returns it, and unknown hashes fall through to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 888075964:
				{
					this._projectConfig = ((global::lorvinor.dynamicconfig.IProjectConfig) (value) );
					return value;
				}
				
				
				case 1362772645:
				{
					this._facebook = ((global::Poker.Mobile.Infra.Facebook.IFacebook) (value) );
					return value;
				}
				
				
				case 1138937541:
				{
					this._userDataProvider = ((global::lorvinor.data.providers.UserDataProvider) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}


		/// <summary>
		/// Reflective read. Method hashes return a new Closure bound to this object, field hashes
		/// return the stored reference, and anything else is passed to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1417650943:
				{
					return new global::haxe.lang.Closure(this, "getFacebookSettings", 1417650943);
				}
				
				
				case 291372759:
				{
					return new global::haxe.lang.Closure(this, "shouldEnterCredentials", 291372759);
				}
				
				
				case 1550775946:
				{
					return new global::haxe.lang.Closure(this, "logout", 1550775946);
				}
				
				
				case 2029246825:
				{
					return new global::haxe.lang.Closure(this, "login", 2029246825);
				}
				
				
				case 1267622282:
				{
					return new global::haxe.lang.Closure(this, "initSdk", 1267622282);
				}
				
				
				case 888075964:
				{
					return this._projectConfig;
				}
				
				
				case 1362772645:
				{
					return this._facebook;
				}
				
				
				case 1138937541:
				{
					return this._userDataProvider;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}


		/// <summary>
		/// The four overridden methods are invoked through Runtime.slowCallField with the untyped
		/// argument array. getFacebookSettings takes no arguments, so it is called directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash){
				case 291372759:
				case 1267622282:
				case 1550775946:
				case 2029246825:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, ((global::Array<object>) (dynargs) ));
				}
				
				
				case 1417650943:
				{
					return this.getFacebookSettings();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}


		/// <summary>
		/// Pushes this class's three fields before the base adds its own, so the list runs from
		/// derived to base.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_projectConfig");
			baseArr.push("_facebook");
			baseArr.push("_userDataProvider");
			base.__hx_getFields(baseArr);
		}
	}


	/// <summary>
	/// Success listener that turns the user id and token into a FacebookSession and emits it on the
	/// owner's onLoginSuccess signal.
	/// </summary>
	public class CsLoginLogic_login_42__Fun_0 : global::haxe.lang.Function {
		public CsLoginLogic_login_42__Fun_0(global::lorvinor.authentication.logic.CsLoginLogic _gthis) : base(2, 0) {
			this._gthis = _gthis;
		}


		public global::lorvinor.authentication.logic.CsLoginLogic _gthis;
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// Each argument arrives as a dynamic slot plus a double slot. When the dynamic slot is
			// Runtime.undefined, the value is taken from the double slot and converted to a
			// string.
			string __temp_accessToken65 = ((__fn_dyn2 != global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(__fn_dyn2) : global::haxe.lang.Runtime.toString(((object) (__fn_float2) )));
			string __temp_userID64 = ((__fn_dyn1 != global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(__fn_dyn1) : global::haxe.lang.Runtime.toString(((object) (__fn_float1) )));
			// The constructor order is (userId, token, signedRequest); the user id also fills the
			// signed request slot.
			this._gthis.onLoginSuccess.emit(new global::lorvinor.authentication.logic.data.FacebookSession(__temp_userID64, __temp_accessToken65, __temp_userID64));
			return null;
		}
	}


	/// <summary>
	/// Wraps the success listener as the Action&lt;string, string&gt; subscribed to
	/// AuthenticationSuccess, which removes itself after its first call.
	/// </summary>
	public class CsLoginLogic_login_42__Fun : global::haxe.lang.Function {
		public CsLoginLogic_login_42__Fun(global::Poker.Mobile.Infra.Facebook.IFacebook this2, global::haxe.lang.Function listener, global::System.Action<string, string>[] action) : base(2, 0) {
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}


		public global::Poker.Mobile.Infra.Facebook.IFacebook this2;
		
		public global::haxe.lang.Function listener;
		
		public global::System.Action<string, string>[] action;
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			string __temp_accessToken146 = ((__fn_dyn2 != global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(__fn_dyn2) : global::haxe.lang.Runtime.toString(((object) (__fn_float2) )));
			string __temp_userID145 = ((__fn_dyn1 != global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(__fn_dyn1) : global::haxe.lang.Runtime.toString(((object) (__fn_float1) )));
			this.Delegate(__temp_userID145, __temp_accessToken146);
			return null;
		}


		/// <summary>
		/// Passes both strings in the dynamic slots with zeroed doubles, then unsubscribes the
		/// delegate stored in action[0]. Removal happens only after the listener returns.
		/// </summary>
		public void Delegate(string a0, string a1) {
			((global::haxe.lang.Function) (this.listener) ).__hx_invoke2_o(default(double), a0, default(double), a1);
			this.this2.AuthenticationSuccess -= this.action[0];
		}
	}


	/// <summary>
	/// Failure counterpart, with one string argument, that is subscribed to AuthenticationFailed
	/// and removes itself after one call.
	/// </summary>
	public class CsLoginLogic_login_46__Fun : global::haxe.lang.Function {
		public CsLoginLogic_login_46__Fun(global::Poker.Mobile.Infra.Facebook.IFacebook this4, global::haxe.lang.Function listener1, global::System.Action<string>[] action1) : base(1, 0) {
			this.this4 = this4;
			this.listener1 = listener1;
			this.action1 = action1;
		}


		public global::Poker.Mobile.Infra.Facebook.IFacebook this4;
		
		public global::haxe.lang.Function listener1;
		
		public global::System.Action<string>[] action1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			string __temp_error147 = ((__fn_dyn1 != global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(__fn_dyn1) : global::haxe.lang.Runtime.toString(((object) (__fn_float1) )));
			this.Delegate(__temp_error147);
			return null;
		}


		public void Delegate(string a01) {
			((global::haxe.lang.Function) (this.listener1) ).__hx_invoke1_o(default(double), a01);
			this.this4.AuthenticationFailed -= this.action1[0];
		}
	}


	/// <summary>
	/// Cancellation counterpart with no arguments, matching the zero arity passed to the base
	/// constructor.
	/// </summary>
	public class CsLoginLogic_login_47__Fun : global::haxe.lang.Function {
		public CsLoginLogic_login_47__Fun(global::Poker.Mobile.Infra.Facebook.IFacebook this6, global::haxe.lang.Function listener2, global::System.Action[] action2) : base(0, 0) {
			this.this6 = this6;
			this.listener2 = listener2;
			this.action2 = action2;
		}


		public global::Poker.Mobile.Infra.Facebook.IFacebook this6;
		
		public global::haxe.lang.Function listener2;
		
		public global::System.Action[] action2;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return null;
		}


		public void Delegate() {
			((global::haxe.lang.Function) (this.listener2) ).__hx_invoke0_o();
			this.this6.AuthenticationCancelled -= this.action2[0];
		}
	}


	/// <summary>
	/// Completes the task returned by shouldEnterCredentials, boxing the received flag in a
	/// one-field anonymous object.
	/// </summary>
	public class CsLoginLogic_shouldEnterCredentials_58__Fun_0 : global::haxe.lang.Function {
		public CsLoginLogic_shouldEnterCredentials_58__Fun_0(global::hxasync.TaskCompletionSource<object> taskSource) : base(1, 0) {
			this.taskSource = taskSource;
		}


		public global::hxasync.TaskCompletionSource<object> taskSource;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			bool value = ((__fn_dyn1 != global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toBool(__fn_dyn1) : global::haxe.lang.Runtime.toBool(((object) (__fn_float1) )));
			this.taskSource.trySetResult(new global::haxe.lang.DynamicObject(new int[]{142895325}, new object[]{value}, new int[]{}, new double[]{}));
			return null;
		}
	}


	/// <summary>
	/// Wraps the completion listener as the Action&lt;bool&gt; subscribed to NeedsAccessToken,
	/// which removes itself after its first call.
	/// </summary>
	public class CsLoginLogic_shouldEnterCredentials_58__Fun : global::haxe.lang.Function {
		public CsLoginLogic_shouldEnterCredentials_58__Fun(global::Poker.Mobile.Infra.Facebook.IFacebook this2, global::haxe.lang.Function listener, global::System.Action<bool>[] action) : base(1, 0) {
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}


		public global::Poker.Mobile.Infra.Facebook.IFacebook this2;
		
		public global::haxe.lang.Function listener;
		
		public global::System.Action<bool>[] action;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A missing dynamic argument falls back to the double slot, which Runtime.toBool then
			// converts.
			bool a0 = ((__fn_dyn1 != global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toBool(__fn_dyn1) : global::haxe.lang.Runtime.toBool(((object) (__fn_float1) )));
			this.Delegate(a0);
			return null;
		}


		public void Delegate(bool a0) {
			((global::haxe.lang.Function) (this.listener) ).__hx_invoke1_o(default(double), ((object) (a0) ));
			this.this2.NeedsAccessToken -= this.action[0];
		}
	}
}

namespace lorvinor.authentication.logic.data{
	/// <summary>
	/// Holds one login's user id, token and signed request as strings. The fields are public and
	/// also reachable by hash through the reflective accessors.
	/// </summary>
	public class FacebookSession : global::haxe.lang.HxObject{
		/// <summary>
		/// Leaves all three strings null.
		/// </summary>
		public FacebookSession(global::haxe.lang.EmptyObject empty){
		}


		public FacebookSession(string userId, string token, string signedRequest){
			global::lorvinor.authentication.logic.data.FacebookSession.__hx_ctor_pf_authentication_logic_data_FacebookSession(this, userId, token, signedRequest);
		}


		public static void __hx_ctor_pf_authentication_logic_data_FacebookSession(global::lorvinor.authentication.logic.data.FacebookSession __hx_this, string userId, string token, string signedRequest){
			__hx_this.userId = userId;
			__hx_this.token = token;
			__hx_this.signedRequest = signedRequest;
		}


		public string userId;
		
		public string token;
		
		public string signedRequest;
		
		/// <summary>
		/// Any incoming value is converted with Runtime.toString before it is stored, while the
		/// original, unconverted value is returned.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 338395897:
				{
					this.token = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1765935315:
				{
					this.signedRequest = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}


		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 338395897:
				{
					return this.token;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 1765935315:
				{
					return this.signedRequest;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}


		/// <summary>
		/// Pushes this class's three field names before the base adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("signedRequest");
			baseArr.push("token");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
	}
}
