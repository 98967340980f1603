/*
 * Continues the lobby request chain once the awaited Unit task ends. A faulted or cancelled task
 * is passed to errFn. Otherwise the shared counter goes up by one and getLobbyInternal is called
 * again with the same counter and token. That call's task is wrapped and continued first by
 * LeagueServiceCommunicator_getLobbyInternal_33__Fun_1, which settles ___tcs, and then by
 * LeagueServiceCommunicator_getLobbyInternal_39__Fun_0 with the same errFn.
 */
namespace lorvinor.leagueservice
{
	/// <summary>
	/// Runs when the retry delay has passed: the lobby is requested again, with the retry counted.
	/// </summary>
	public class LeagueServiceCommunicator_getLobbyInternal_33__Fun_0 : global::haxe.lang.Function
	{
		/// <summary>
		/// Captured values are kept as the same objects the caller holds, so the counter array and
		/// ___tcs are shared with it.
		/// </summary>
		public LeagueServiceCommunicator_getLobbyInternal_33__Fun_0(int[] retryCounter1, global::lorvinor.servercommunication.@base.data.CommunicatorResult[] r, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.leagueservice.LeagueServiceCommunicator _gthis, global::haxe.lang.Function errFn, global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs) : base(1, 0)
		{
			this.retryCounter1 = retryCounter1;
			this.r = r;
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.errFn = errFn;
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument sits in the object slot, or in the double slot when the object slot
			// holds Runtime.undefined; the cast needs it to be a Task<Unit>.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.errFn.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The counter lives in a one-element array, so this increment is seen by everyone
			// holding the array, including the getLobbyInternal call on the next line.
			this.retryCounter1[0]++;
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> awaiter = this._gthis.getLobbyInternal(this.retryCounter1, this.cancellationToken).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(awaiter).continueWith<object>(new global::lorvinor.leagueservice.LeagueServiceCommunicator_getLobbyInternal_33__Fun_1(this.errFn, this.___tcs), null, null).continueWith<object>(new global::lorvinor.leagueservice.LeagueServiceCommunicator_getLobbyInternal_39__Fun_0(this.errFn), null, null);
			return null;
		}
		
		
		public int[] retryCounter1;
		
		public global::lorvinor.servercommunication.@base.data.CommunicatorResult[] r;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::lorvinor.leagueservice.LeagueServiceCommunicator _gthis;
		
		public global::haxe.lang.Function errFn;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs;
		
	}
}
