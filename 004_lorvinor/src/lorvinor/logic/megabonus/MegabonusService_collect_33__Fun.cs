namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// Runs when the won bonus has been collected: the collect is announced, the new timer is read and
	/// the collect result is the result.
	/// </summary>
	public class MegabonusService_collect_33__Fun : global::haxe.lang.Function
	{
		public MegabonusService_collect_33__Fun(global::lorvinor.logic.megabonus.MegabonusService self, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto> promise) : base(1, 0)
		{
			this.self = self;
			this.onError = onError;
			this.promise = promise;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			if (( result.index != 0 ))
			{
				this.onError.__hx_invoke1_o(0.0, result);
				return null;
			}
			
			global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto collected = ((global::lorvinor.servercommunication.megabonusservice.data.CollectResponseDto) (result.@params[0]) ).result;
			this.self.onMegaBonusCollected();
			// The collected bonus starts a new timer on the server; the state is read again to show it.
			this.self.updateState();
			this.promise.setResult(collected);
			return null;
		}
		
		
		public global::lorvinor.logic.megabonus.MegabonusService self;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto> promise;
		
	}
}
