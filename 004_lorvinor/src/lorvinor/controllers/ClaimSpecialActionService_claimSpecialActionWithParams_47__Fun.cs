namespace lorvinor.controllers
{
	/// <summary>
	/// Runs when the server has answered a claim: a claim that failed or that the server answered
	/// with an error is logged, and the claim ends either way.
	/// </summary>
	public class ClaimSpecialActionService_claimSpecialActionWithParams_47__Fun : global::haxe.lang.Function
	{
		public ClaimSpecialActionService_claimSpecialActionWithParams_47__Fun(string actionName) : base(1, 0)
		{
			this.actionName = actionName;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("Unable to claim special action ", this.actionName), task.get_error(), null);
				return global::Unit.NOTHING;
			}
			
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = task.get_result().@value;
			if (( result.index != 0 ))
			{
				global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Special action ", this.actionName), " not claimed: "), global::Std.@string(result)), null, null);
			}
			
			return global::Unit.NOTHING;
		}
		
		
		public string actionName;
		
	}
}
