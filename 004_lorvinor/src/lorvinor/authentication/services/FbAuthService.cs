/*
 * Turns the login logic's three outcome signals into one task per login call. login makes a
 * completion source, subscribes three listeners on the login logic, then starts the login with
 * permissions parsed from the project config and returns the task at once. Each listener holds the
 * completion source, the shared listener array and this service, and removeListeners takes all
 * three off by the same instances.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// Signs the player in to the social network through the platform's login logic, asking for
	/// the permissions of the config's FbPermissions (comma separated). The login ends in CONNECTED
	/// with the session, ERROR with the message, or CANCELED.
	/// </summary>
	public class FbAuthService : global::haxe.lang.HxObject, global::lorvinor.authentication.services.IFbAuthService, global::hxautofac.IInjectable
	{
		public FbAuthService(global::haxe.lang.EmptyObject empty)
		{
		}


		public FbAuthService(global::lorvinor.authentication.logic.ILoginLogic loginLogic, global::lorvinor.dynamicconfig.IProjectConfig projectConfig)
		{
			global::lorvinor.authentication.services.FbAuthService.__hx_ctor_pf_authentication_services_FbAuthService(this, loginLogic, projectConfig);
		}


		public static void __hx_ctor_pf_authentication_services_FbAuthService(global::lorvinor.authentication.services.FbAuthService __hx_this, global::lorvinor.authentication.logic.ILoginLogic loginLogic, global::lorvinor.dynamicconfig.IProjectConfig projectConfig)
		{
			__hx_this._loginLogic = loginLogic;
			__hx_this._projectConfig = projectConfig;
		}


		public global::lorvinor.authentication.logic.ILoginLogic _loginLogic;

		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;

		/// <summary>
		/// With refreshAccessToken set the login is forced even when a token is held.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.authentication.services.data.FbAuthServiceResult> login(global::haxe.lang.Null<bool> refreshAccessToken)
		{
			global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.FbAuthServiceResult> tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.FbAuthServiceResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			// The injected ILoginLogic must be a BaseLoginLogic, since its signals are reached
			// through this cast; any other implementation throws here.
			global::lorvinor.authentication.logic.BaseLoginLogic logic = ((global::lorvinor.authentication.logic.BaseLoginLogic) (this._loginLogic) );
			// All three listeners share this one array, filled after it is made, so
			// removeListeners gets back the exact instances that were added.
			global::haxe.lang.Function[] listeners = new global::haxe.lang.Function[3];
			listeners[0] = new global::lorvinor.authentication.services.FbAuthService_login_44__Fun(tcs, listeners, this);
			listeners[1] = new global::lorvinor.authentication.services.FbAuthService_login_45__Fun(tcs, listeners, this);
			listeners[2] = new global::lorvinor.authentication.services.FbAuthService_login_46__Fun(tcs, listeners, this);
			// Subscriptions come before the login call, so an outcome signalled during that call
			// still reaches a listener.
			logic.onLoginSuccess.@add(listeners[0]);
			logic.onLoginError.@add(listeners[1]);
			logic.onLoginCancelled.@add(listeners[2]);
			// A null or false argument both give false, so the login logic decides whether a held
			// token is reused.
			bool force = ( refreshAccessToken.hasValue && refreshAccessToken.@value );
			this._loginLogic.login(this.getPermissions(), force);
			return tcs.task;
		}


		public virtual global::Array<object> getPermissions()
		{
			global::Array<object> permissions = new global::Array<object>();
			string configured = this._projectConfig.getFBPermissions();
			// No configured value gives an empty list; an empty string also ends empty, as its
			// single blank part is dropped below.
			if (( configured == null ))
			{
				return permissions;
			}

			// For example " email, ,public_profile" splits into three parts, trims them, and keeps
			// "email" and "public_profile".
			global::Array<object> parts = global::haxe.lang.StringExt.split(configured, ",");
			int i = 0;
			while (( i < parts.length ))
			{
				string permission = global::haxe.lang.Runtime.toString(parts[i]).Trim();
				++ i;
				if (( permission.Length > 0 ))
				{
					permissions.push(permission);
				}

			}

			return permissions;
		}


		/// <summary>
		/// One login ends once: whichever outcome comes first takes all three listeners off.
		/// </summary>
		public virtual void removeListeners(global::haxe.lang.Function[] listeners)
		{
			// Same cast as in login, so removal reaches the signals the listeners were added to.
			global::lorvinor.authentication.logic.BaseLoginLogic logic = ((global::lorvinor.authentication.logic.BaseLoginLogic) (this._loginLogic) );
			logic.onLoginSuccess.@remove(listeners[0]);
			logic.onLoginError.@remove(listeners[1]);
			logic.onLoginCancelled.@remove(listeners[2]);
		}

	}
}
