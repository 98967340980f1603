/*
 * First step of the login chain after the version check. Once the awaited unit task succeeds, it
 * advances the preloader, applies the login data to the root controller, starts loadConfigs and
 * hands the same four captured values to the next closure. Each later step follows the same
 * pattern: check the task, do its work, then chain the next closure plus an error reporter.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The version is up to date: the player's data is set up for the session (statistics, push token,
	/// login listeners, A/B tests, the configurable features) and the configs load.
	/// </summary>
	public class RootController_checkLoginResult_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_checkLoginResult_33__Fun_0(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.updateCheckCompletion = updateCheckCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Progress is a fraction; 0.9 places this step near the end of the login progress.
			this.self.setPreloaderLoginProgress(0.9);
			this.self.updateUserDataOnLogin();
			// Needs user data with auth data already present; the A/B test list is read from it as
			// is.
			this.self._abTestProvider.setAbTestData(this.self._userDataProvider.get_userData().getAuthData().AbTestList);
			this.self.setupConfigurableFeatures();
			global::hxasync.Task<global::Unit> awaiter = this.self.loadConfigs().getAwaiter();
			// Fun_1 continues after the configs load, and _39__Fun_4 reports anything that fails
			// in Fun_1 to onErrorAll.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_checkLoginResult_33__Fun_1(this.self, this.onErrorAll, this.updateCheckCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_checkLoginResult_39__Fun_4(this.onErrorAll), null, null);
			return null;
		}
		
	}
}
