/*
 * Settles the outer lobby task with the outcome of the repeated call: a faulted or cancelled task
 * goes to errFn, and otherwise its CommunicatorResult is set on ___tcs.
 */
namespace lorvinor.leagueservice
{
	/// <summary>
	/// Runs when the retried request has ended: its result is the result of the first request.
	/// </summary>
	public class LeagueServiceCommunicator_getLobbyInternal_33__Fun_1 : global::haxe.lang.Function
	{
		public LeagueServiceCommunicator_getLobbyInternal_33__Fun_1(global::haxe.lang.Function errFn, global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs) : base(1, 0)
		{
			this.errFn = errFn;
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.errFn.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The result's index is not checked here, so an unsuccessful CommunicatorResult is
			// also delivered as a normal result.
			this.___tcs.setResult(task.get_result().@value);
			return null;
		}
		
		
		public global::haxe.lang.Function errFn;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs;
		
	}
}
