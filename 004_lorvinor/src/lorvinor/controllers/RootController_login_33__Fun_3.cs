/*
 * Continues login once the awaited login-result task ends. A faulted or cancelled task goes only
 * to onErrorAll, and nothing below it runs. Otherwise the login controller is taken out of the
 * root controller and disposed. On a SUCCESS result, the root controller subscribes
 * onDeepLinkClicked to the platform's deepLinkReceived signal, hands the stored deep link, install
 * data and redirector parameters to proceedDeepLinking, and chains RootController_login_33__Fun_4,
 * which finishes login. Any other result completes loginCompletion here, and a throw from that
 * goes to onError.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The login result was checked: the login controller goes. After a successful login the link that
	/// opened the game is handled; otherwise login ends here.
	/// </summary>
	public class RootController_login_33__Fun_3 : global::haxe.lang.Function
	{
		public RootController_login_33__Fun_3(global::lorvinor.authentication.controllers.LoginController loginController, global::lorvinor.authentication.controllers.data.LoginResult loginResult, global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> loginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.loginController = loginController;
			this.loginResult = loginResult;
			this.redirectorParams = redirectorParams;
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.loginCompletion = loginCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.authentication.controllers.LoginController loginController;
		
		public global::lorvinor.authentication.controllers.data.LoginResult loginResult;
		
		public global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The antecedent task normally comes as the dynamic argument; when that is
			// Runtime.undefined the float argument is boxed instead, and the cast then expects a
			// Task<Unit>.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// On failure loginCompletion is left unset here and the login controller is neither
			// removed nor disposed; only onErrorAll is told.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Removal comes before Dispose, so the root controller never lists a controller that
			// has already been disposed.
			this.self.removeController(this.loginController);
			this.loginController.Dispose();
			// Only LoginResultType.SUCCESS leads on to deep linking; every other type falls
			// through to complete loginCompletion directly.
			if (( this.loginResult.type == global::lorvinor.authentication.controllers.data.LoginResultType.SUCCESS ))
			{
				// The link that opened the game is handled now; links that reach the running game later go to onDeepLinkClicked.
				((global::momo.signals.SignalBase1<object>) (global::haxe.lang.Runtime.getField(this.self._platformDataProvider, "deepLinkReceived", 1347605383, true)) ).@add(new global::haxe.lang.Closure(this.self, "onDeepLinkClicked", 2083846306));
				// The deep link is read by field lookup and turned into a string, installData is
				// cast to a StringMap, and the redirectorParams captured for this login travel
				// along unchanged.
				global::hxasync.Task<global::Unit> awaiter = this.self.proceedDeepLinking(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.self._platformDataProvider, "deepLink", 1361386566, true)), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.getField(this.self._platformDataProvider, "installData", 1966571749, true)) ))) ), this.redirectorParams).getAwaiter();
				// Fun_4 receives loginCompletion and completes it itself, so this branch returns
				// without setting it; the trailing continuation is built with onErrorAll only.
				global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_login_33__Fun_4(this.self, this.onErrorAll, this.loginCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_login_39__Fun_0(this.onErrorAll), null, null);
				return null;
			}
			
			// setResult sits in a try, so a throw from it reaches onError instead of escaping the
			// continuation.
			try
			{
				this.loginCompletion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// The raw exception is stored in Exceptions.exception first; a HaxeException is
				// then unwrapped to the value it carries before it is handed on.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
