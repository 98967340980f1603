/*
 * This step runs once the earlier part has finished. A faulted or cancelled task sends its error
 * to setExceptionResult and ends the chain. Otherwise it waits on the controller's pending deep
 * link task, then hands over to _33__Fun_0.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when deep links had their turn: one that started is waited for, so the lobby reloads with
	/// what it did.
	/// </summary>
	public class BaseLobbyController_updateLobbyAfterGoingFromBackground_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_updateLobbyAfterGoingFromBackground_33__Fun(global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// With no _deeplinkTask, an already completed Unit task takes its place, so the same
			// chain runs and goes on at once.
			global::hxasync.Task<global::Unit> awaiter = ( (( this._gthis._deeplinkTask != null )) ? this._gthis._deeplinkTask : global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null) ).getAwaiter();
			// The field is cleared after it is read, so a later return from background does not
			// wait on the same deep link again.
			this._gthis._deeplinkTask = null;
			// _39__Fun is attached to the task of _33__Fun_0 and passes on only an error that step
			// itself throws.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_updateLobbyAfterGoingFromBackground_33__Fun_0(this._gthis, this.setExceptionResult), null, null).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_updateLobbyAfterGoingFromBackground_39__Fun(this.setExceptionResult), null, null);
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
	}
}
