/*
 * First step of login after the redirector request. It takes the redirector's parameters when the
 * request succeeded and moves on to the platform data. A failed or cancelled task goes to
 * onErrorAll. The parameters, the handlers and loginCompletion go to
 * RootController_login_33__Fun_0, which carries them down the login chain.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The redirector's parameters are known (none when it failed): the platform data is collected
	/// next.
	/// </summary>
	public class RootController_login_33__Fun : global::haxe.lang.Function
	{
		public RootController_login_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> loginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.loginCompletion = loginCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onErrorAll;
		
		/// <summary>
		/// Handed on unset through every step shown here.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			// Index 0 means success, with the parameters as the first value. Any other index gives
			// null, and login goes on without them.
			global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams = ( (( result.index == 0 )) ? (((global::lorvinor.redirector.data.RedirectorParamsDto) (result.@params[0]) )) : (default(global::lorvinor.redirector.data.RedirectorParamsDto)) );
			// The preloader's login progress moves to 0.4 here and to 0.5 in the next step.
			this.self.setPreloaderLoginProgress(0.4);
			global::hxasync.Task<global::Unit> awaiter = this.self.setupPlatformSpecificParams().getAwaiter();
			// The catching continuation, RootController_login_39__Fun_4, gets only onErrorAll.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_login_33__Fun_0(redirectorParams, this.self, this.onErrorAll, this.loginCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_login_39__Fun_4(this.onErrorAll), null, null);
			return null;
		}
		
	}
}
