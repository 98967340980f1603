/*
 * This continuation runs after one invite bonus popup. It either stops the sequence with the error
 * or starts the next round.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when one invite bonus popup has ended: the next bonus is shown.
	/// </summary>
	public class BaseLobbyController_showInviteFriendsBonuses_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_showInviteFriendsBonuses_33__Fun(global::haxe.lang.Function[] showNextBonus2, global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this.showNextBonus2 = showNextBonus2;
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled popup stops the sequence. No further bonus is shown, and the
			// error goes to setExceptionResult.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Slot 0 is read at call time, so the function stored there after this object was
			// built is the one that runs.
			this.showNextBonus2[0].__hx_invoke0_o();
			return null;
		}
		
		
		public global::haxe.lang.Function[] showNextBonus2;
		
		public global::haxe.lang.Function setExceptionResult;
		
	}
}
