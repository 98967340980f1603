/*
 * Continuation of initializeMessaging. The MessagingInitializationResult of the awaited start-up
 * is set on completion unchanged, so initializeMessaging resolves with whatever messaging
 * reported. A faulted or cancelled task forwards its error to handleErrorOnLogin instead. An
 * exception raised while setting the result reaches the same handler, unwrapped from
 * HaxeException.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Messaging has started, or could not: its result is initializeMessaging's.
	/// </summary>
	public class RootController_initializeMessaging_33__Fun : global::haxe.lang.Function
	{
		public RootController_initializeMessaging_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLogin, global::hxasync.TaskCompletionSource<global::lorvinor.messaging.initialization.MessagingInitializationResult> completion) : base(1, 0)
		{
			this.self = self;
			this.handleErrorOnLogin = handleErrorOnLogin;
			this.completion = completion;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.messaging.initialization.MessagingInitializationResult> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.messaging.initialization.MessagingInitializationResult> task = ((global::hxasync.Task<global::lorvinor.messaging.initialization.MessagingInitializationResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			try
			{
				// The result is not examined here; any value the task yields is passed on as it
				// is.
				this.completion.setResult(task.get_result().@value);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				// The same handler serves both the task's failure and an exception from setResult.
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
