namespace lorvinor.logic.megabonus
{
	/// <summary>
	/// Runs when the bonus state has been read after a purchase: a daily streak that was not there
	/// before was started by the purchase.
	/// </summary>
	public class MegabonusService_updateStateAfterPurchase_33__Fun : global::haxe.lang.Function
	{
		public MegabonusService_updateStateAfterPurchase_33__Fun(bool wasDailyStreak, global::lorvinor.logic.megabonus.MegabonusService self, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> promise, global::haxe.lang.Function onResult) : base(1, 0)
		{
			this.wasDailyStreak = wasDailyStreak;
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
			
			// A daily streak that the purchase started is announced once, with its activation sound.
			if (( !(this.wasDailyStreak) && this.self.get_isDailyStreak() ))
			{
				this.self.isDailyStreakTriggeredByPurchase = true;
				this.self.isDailyStreakActivatedSoundRequired = true;
			}
			
			this.self.updatePushNotifications();
			this.promise.setResult(null);
			return null;
		}
		
		
		public bool wasDailyStreak;
		
		public global::lorvinor.logic.megabonus.MegabonusService self;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> promise;
		
		public global::haxe.lang.Function onResult;
		
	}
}
