/*
 * Continues setupPlatformSpecificParams after the awaited Unit task. It calls
 * setupStaticPlatformSpecificParams and then sets Unit.NOTHING on setupPlatformCompletion, ending
 * the wait on that source. A faulted or cancelled task goes to onErrorAll, while an exception from
 * setResult goes to onError, so the two error paths use different callbacks.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The platform has collected its data: the device fields go into the app data again, now that they
	/// are known.
	/// </summary>
	public class RootController_setupPlatformSpecificParams_33__Fun : global::haxe.lang.Function
	{
		public RootController_setupPlatformSpecificParams_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> setupPlatformCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.setupPlatformCompletion = setupPlatformCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		/// <summary>
		/// Receives a faulted or cancelled task's error; the static setup and the completion are
		/// both skipped then.
		/// </summary>
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> setupPlatformCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Runs before setResult, so anything awaiting setupPlatformCompletion resumes after
			// this call has finished.
			this.self.setupStaticPlatformSpecificParams();
			try
			{
				this.setupPlatformCompletion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// The exception is stored in haxe.lang.Exceptions.exception, and a HaxeException
				// is unwrapped to its obj for onError.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
