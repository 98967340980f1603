/*
 * Runs as a continuation when the task that builds the user's seat settles. A faulted or cancelled
 * task sends its error to throwException and leaves tcs_sourceXO unset. Otherwise the built
 * GameTableUserViewController completes tcs_sourceXO.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The user's seat controller is built: it is the task's result.
	/// </summary>
	public class GameTableViewController_createUserViewController_33__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_createUserViewController_33__Fun(global::haxe.lang.Function throwException, global::hxasync.TaskCompletionSource<global::lorvinor.gametable.players.GameTableUserViewController> tcs_sourceXO) : base(1, 0)
		{
			this.throwException = throwException;
			this.tcs_sourceXO = tcs_sourceXO;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.gametable.players.GameTableUserViewController> task = ((global::hxasync.Task<global::lorvinor.gametable.players.GameTableUserViewController>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// A cancelled task is treated like a faulted one: both report task.get_error() and
			// return before setResult can run.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.throwException.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.tcs_sourceXO.setResult(task.get_result().@value);
			return null;
		}
		
		
		public global::haxe.lang.Function throwException;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.gametable.players.GameTableUserViewController> tcs_sourceXO;
		
	}
}
