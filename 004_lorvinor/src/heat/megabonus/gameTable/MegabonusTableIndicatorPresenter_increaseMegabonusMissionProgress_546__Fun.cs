namespace heat.megabonus.gameTable
{
	/// <summary>
	/// The end of increaseMegabonusMissionProgress when it fails: the error is logged, since nobody awaits
	/// the task, and the task takes it.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_546__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs) : base(1, 0)
		{
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			global::lorvinor.log.PFLog.w("MegabonusTableIndicatorPresenter: unable to count the hand for the mission.", error, null);
			this.tcs.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
	}
}
