namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// Runs when the bonus state has been read at start: the assets of an available bonus start loading
	/// and the reminders are scheduled from the new state.
	/// </summary>
	public class MegabonusService_start_33__Fun : global::haxe.lang.Function
	{
		public MegabonusService_start_33__Fun(global::lorvinor.logic.megabonus.MegabonusService self, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> promise, global::haxe.lang.Function onResult) : base(1, 0)
		{
			this.self = self;
			this.onError = onError;
			this.promise = promise;
			this.onResult = onResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// An available bonus needs its popup assets; they are loaded in the background.
			if (this.self.get_isMegabonusAvailable())
			{
				this.self._megabonusResourceMonitor.loadResources();
			}
			
			this.self.updatePushNotifications();
			this.promise.setResult(null);
			return null;
		}
		
		
		public global::lorvinor.logic.megabonus.MegabonusService self;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> promise;
		
		public global::haxe.lang.Function onResult;
		
	}
}
