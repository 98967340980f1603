/*
 * Continuation of loadConfigs that runs when the event stream setup finishes. A failed or
 * cancelled task goes to the function captured as createPreloader with the task's error, and the
 * completion is left unset. On success the collected events are sent before
 * loadingConfigsCompletion is set. They are therefore already handed off when whatever awaits the
 * completion resumes.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The event stream is configured: the events collected while the game loaded go out, and
	/// loadConfigs ends.
	/// </summary>
	public class RootController_loadConfigs_33__Fun : global::haxe.lang.Function
	{
		public RootController_loadConfigs_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function createPreloader, global::hxasync.TaskCompletionSource<global::Unit> loadingConfigsCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.createPreloader = createPreloader;
			this.loadingConfigsCompletion = loadingConfigsCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		/// <summary>
		/// Despite its name, this function is used here only to take the error of a failed or
		/// cancelled task.
		/// </summary>
		public global::haxe.lang.Function createPreloader;
		
		public global::hxasync.TaskCompletionSource<global::Unit> loadingConfigsCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.createPreloader.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.self.sendCollectedEventStreamEvents();
			try
			{
				// A throw from setResult goes to onError, with a HaxeException unwrapped to the
				// object it holds.
				this.loadingConfigsCompletion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
