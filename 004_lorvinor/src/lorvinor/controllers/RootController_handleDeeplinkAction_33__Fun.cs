/*
 * Continuation of handleDeeplinkAction. When the awaited action ends normally, handlingCompletion
 * is resolved for code waiting on the link's handling, and then completion ends the outer method.
 * A faulted or cancelled action passes its error to complete instead, so neither completion source
 * is set here on that path. An exception from setResult goes to onError, unwrapped from
 * HaxeException.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The link's special action is claimed: those who wait for the link's handling may go on, and
	/// handleDeeplinkAction ends.
	/// </summary>
	public class RootController_handleDeeplinkAction_33__Fun : global::haxe.lang.Function
	{
		public RootController_handleDeeplinkAction_33__Fun(global::hxasync.TaskCompletionSource<global::Unit> handlingCompletion, global::lorvinor.controllers.RootController self, global::haxe.lang.Function complete, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.handlingCompletion = handlingCompletion;
			this.self = self;
			this.complete = complete;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		/// <summary>
		/// handlingCompletion is separate from completion: it signals the link's handling, not the
		/// end of this method.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> handlingCompletion;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function complete;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.complete.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// trySetResult, not setResult, is used on handlingCompletion. It runs before
			// completion is set, so the handling is marked done first.
			this.handlingCompletion.trySetResult(global::Unit.NOTHING);
			try
			{
				this.completion.setResult(global::Unit.NOTHING);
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
