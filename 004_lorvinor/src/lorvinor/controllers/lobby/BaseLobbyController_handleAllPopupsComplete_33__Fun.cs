/*
 * Continues handleAllPopupsComplete after the purchase restore task ends. On success it records
 * the restore on the lobby, then starts the invite bonus step and chains the deep link coupon step
 * after it. Any fault or cancellation stops the chain and goes to setExceptionResult.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the purchases are restored: the lobby counts them as restored, and the invite bonuses
	/// waiting for the player are shown next.
	/// </summary>
	public class BaseLobbyController_handleAllPopupsComplete_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_handleAllPopupsComplete_33__Fun(global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function setTCSResult) : base(1, 0)
		{
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
			this.tcs = tcs;
			this.setTCSResult = setTCSResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// On a fault or cancellation the function returns before the flag is set or any later
			// step starts.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Set to true only after a successful wait, so a failed or cancelled restore never
			// sets it here.
			this._gthis._isPurchaseRestored = true;
			// showInviteFriendsBonuses is called only after the flag is set, so it runs with the
			// restore already recorded on the lobby.
			global::hxasync.Task<global::Unit> awaiter = this._gthis.showInviteFriendsBonuses().getAwaiter();
			// The first continuation goes on to the deep link coupon; the second only reports an
			// error thrown inside the first.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_handleAllPopupsComplete_33__Fun_0(this._gthis, this.setExceptionResult, this.tcs, this.setTCSResult), null, null).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_handleAllPopupsComplete_39__Fun(this.setExceptionResult), null, null);
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function setTCSResult;
		
	}
}
