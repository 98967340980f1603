/*
 * Ends a failing getLobbyInternal call by putting the received error, unchanged, on the captured
 * completion source, so whoever awaits its task sees the failure.
 */
namespace lorvinor.leagueservice
{
	/// <summary>
	/// The end of getLobbyInternal when it fails: the returned task takes the error.
	/// </summary>
	public class LeagueServiceCommunicator_getLobbyInternal_546__Fun : global::haxe.lang.Function
	{
		public LeagueServiceCommunicator_getLobbyInternal_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs) : base(1, 0)
		{
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// The value is set as received, even when it came through the double slot as a boxed
			// number.
			this.___tcs.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs;
		
	}
}
