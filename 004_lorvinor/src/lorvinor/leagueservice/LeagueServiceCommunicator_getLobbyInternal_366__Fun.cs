namespace lorvinor.leagueservice
{
	/// <summary>
	/// The catch of the retry: an error while waiting for it, or in it, ends getLobbyInternal with that
	/// error.
	/// </summary>
	public class LeagueServiceCommunicator_getLobbyInternal_366__Fun : global::haxe.lang.Function
	{
		public LeagueServiceCommunicator_getLobbyInternal_366__Fun(global::haxe.lang.Function ___tryCatch, global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs, global::haxe.lang.Function ___error) : base(1, 0)
		{
			this.___tryCatch = ___tryCatch;
			this.___tcs = ___tcs;
			this.___error = ___error;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.___tryCatch.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function ___tryCatch;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> ___tcs;
		
		public global::haxe.lang.Function ___error;
		
	}
}
