namespace heat.megabonus.gameTable
{
	/// <summary>
	/// The service has counted the hand for the mission: the returned task completes. A failure goes
	/// to the catch. The indicator shows the new progress when the table's animations are over.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_33__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_33__Fun(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis, global::haxe.lang.Function updateProgressOnError, global::hxasync.TaskCompletionSource<global::Unit> tcs) : base(1, 0)
		{
			this._gthis = _gthis;
			this.updateProgressOnError = updateProgressOnError;
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.updateProgressOnError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this._gthis.logD(global::haxe.lang.Runtime.concat("increaseMegabonusMissionProgress: progress ", global::haxe.lang.Runtime.toString(this._gthis._megabonusService.get_handMissionProgress())), null);
			this.tcs.setResult(null);
			return null;
		}
		
		
		public global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis;
		
		public global::haxe.lang.Function updateProgressOnError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
	}
}
