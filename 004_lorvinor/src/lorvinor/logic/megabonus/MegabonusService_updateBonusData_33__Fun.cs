namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// Runs when the megabonus service has answered the bonus request: the answer becomes the bonus
	/// state and status listeners are told.
	/// </summary>
	public class MegabonusService_updateBonusData_33__Fun : global::haxe.lang.Function
	{
		public MegabonusService_updateBonusData_33__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.logic.megabonus.MegabonusService self, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> promise, global::haxe.lang.Function onResult) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this.self = self;
			this.onError = onError;
			this.promise = promise;
			this.onResult = onResult;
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
			// A token cancelled meanwhile (the lobby was left) drops the answer.
			if (( ( this.cancellationToken != null ) && this.cancellationToken.get_isCancellationRequested() ))
			{
				this.promise.setResult(null);
				return null;
			}
			
			if (( result.index == 0 ))
			{
				this.self._megabonusInfo = ((global::lorvinor.servercommunication.megabonusservice.data.GetBonusResponseDto) (result.@params[0]) ).result;
				this.self.statusChanged.emit();
			}
			else
			{
				// A failed request keeps the state read before; the bonus shows as it was.
				global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("MegabonusService::updateBonusData failed: ", global::Std.@string(result)), null, null);
			}
			
			this.promise.setResult(null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::lorvinor.logic.megabonus.MegabonusService self;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> promise;
		
		public global::haxe.lang.Function onResult;
		
	}
}
