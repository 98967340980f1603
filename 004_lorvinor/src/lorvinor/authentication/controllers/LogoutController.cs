/*
 * Runs a logout as a one-shot controller step. Initialization finishes at once, and onStart does
 * all the work and then completes with no value. In onStart the login logic logs out first, then
 * LoginHelper resets the stored user id and the FB token flag, and only then are listeners told.
 * Anything that reacts to notifyLogout therefore already sees the cleared storage.
 */
using System.Runtime;
using haxe.lang;
using lorvinor.authentication.controllers;
using lorvinor.authentication.helpers;
using lorvinor.authentication.logic;
using lorvinor.authentication.services;
using sydenor.common.controllers.infra;

namespace lorvinor.authentication.controllers
{
	#line 1 "src/main/authentication/controllers/LogoutController.hx"
	public class LogoutController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable
	{
		public    global::lorvinor.authentication.helpers.LoginHelper _loginHelper;
		
		public    global::lorvinor.authentication.logic.ILoginLogic _loginLogic;
		
		public    global::lorvinor.authentication.services.ILoginNotificationService _loginNotificationService;
		
		public LogoutController(global::lorvinor.authentication.helpers.LoginHelper loginHelper, global::lorvinor.authentication.logic.ILoginLogic loginLogic, global::lorvinor.authentication.services.ILoginNotificationService loginNotificationService)
		{
			#line 16 "src/main/authentication/controllers/LogoutController.hx"
			this._loginHelper = loginHelper;
			#line 17 "src/main/authentication/controllers/LogoutController.hx"
			this._loginLogic = loginLogic;
			#line 18 "src/main/authentication/controllers/LogoutController.hx"
			this._loginNotificationService = loginNotificationService;
		}
		
		
		public override   global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			#line 23 "src/main/authentication/controllers/LogoutController.hx"
			// Initialization has nothing to wait for, so it returns an already finished task
			// holding Unit.NOTHING; the token is only passed along.
			return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), cancellationToken);
		}
		
		
		public override   void onDispose()
		{
		}
		
		
		public override   void onStart()
		{
			#line 33 "src/main/authentication/controllers/LogoutController.hx"
			this._loginLogic.logout();
			#line 35 "src/main/authentication/controllers/LogoutController.hx"
			// Saving 0 rather than leaving the key empty matters: getUserIdFromStorage falls back
			// to the restore service only for a missing value, so isNewUser becomes true unless a
			// stub id is set.
			this._loginHelper.saveUserId(0);
			#line 36 "src/main/authentication/controllers/LogoutController.hx"
			// Storing false likewise keeps hasFBAccessToken from falling back to the restored
			// player mode.
			this._loginHelper.setFBToken(false);
			#line 38 "src/main/authentication/controllers/LogoutController.hx"
			this._loginNotificationService.notifyLogout();
			#line 40 "src/main/authentication/controllers/LogoutController.hx"
			this.complete(global::Unit.NOTHING);
		}
		
		
		public override   void onStop()
		{
		}
		
	}
}
