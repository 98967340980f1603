/*
 * Runs when the leave popup's task ends. A faulted or cancelled popup goes to errCallback.
 * Otherwise only button id 1 calls backToLobby; any other id leaves the player at the table with
 * nothing else done.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The leave popup during a hand: its confirm button takes the player to the lobby.
	/// </summary>
	public class GameTableController_onCancelled_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_onCancelled_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> result = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.presenters.popup.SystemPopupResult value = result.get_result().@value;
			// Compared as a number, so a popup closed with 0 or any value other than 1 counts as
			// staying.
			if (( value.selectedButtonId == 1 ))
			{
				this._gthis.backToLobby();
			}
			return null;
		}
		
	}
}
