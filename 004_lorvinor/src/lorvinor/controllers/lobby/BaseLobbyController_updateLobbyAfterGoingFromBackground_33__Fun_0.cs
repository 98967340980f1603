/*
 * Second link of the chain: starts the controller's updateLobby, then passes on to _33__Fun_1,
 * with _39__Fun_0 watching that step for a thrown error.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the deep link is handled, whether it worked or not: the lobby reloads.
	/// </summary>
	public class BaseLobbyController_updateLobbyAfterGoingFromBackground_33__Fun_0 : global::haxe.lang.Function
	{
		public BaseLobbyController_updateLobbyAfterGoingFromBackground_33__Fun_0(global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The deep link task is unwrapped, but its fault and cancel flags are never read, so
			// this step goes on in either case.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			global::hxasync.Task<global::Unit> awaiter = this._gthis.updateLobby().getAwaiter();
			// setExceptionResult travels with each step, so whichever link fails reports to the
			// same place.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_updateLobbyAfterGoingFromBackground_33__Fun_1(this._gthis, this.setExceptionResult), null, null).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_updateLobbyAfterGoingFromBackground_39__Fun_0(this.setExceptionResult), null, null);
			return null;
		}
		
		
		/// <summary>
		/// The controller shared by all links of this chain.
		/// </summary>
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
	}
}
