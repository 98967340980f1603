namespace lorvinor.gametable
{
	/// <summary>
	/// The leave for the ring achieved screen is answered: the table closes once the ring popup is
	/// waited for no longer either.
	/// </summary>
	public class GameTableController_prepareForLeavingInRingAchievedScreen_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_prepareForLeavingInRingAchievedScreen_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<bool> result = ((global::hxasync.Task<bool>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			bool value = result.get_result().@value;
			this._gthis._ringAchievedWaitingForGameLeaveRequest = false;
			this._gthis.closeGameTableIfNeed();
			return null;
		}
		
	}
}
