/*
 * This continuation of showBuyInPopup receives the BuyInPopupResult. It removes the popup
 * controller first, then branches on whether a buy-in was selected and whether chips were bought
 * in the popup. The purchase path hands off to showBuyInPopup_33__Fun_0, and the other paths call
 * purchaseFinished here.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the buy-in popup has closed. A chosen buy-in takes the player to the table with it;
	/// when chips were bought in the popup the lobby reloads first (and only then goes to the table),
	/// and the popups are released after that.
	/// </summary>
	public class BaseLobbyController_showBuyInPopup_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_showBuyInPopup_33__Fun(double tableId, string tableGameMode, double minBuyIn, global::lorvinor.controllers.BuyInPopupController popup, global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this.tableId = tableId;
			this.tableGameMode = tableGameMode;
			this.minBuyIn = minBuyIn;
			this.popup = popup;
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.BuyInPopupResult> task = ((global::hxasync.Task<global::lorvinor.presenters.popup.BuyInPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// The popup is removed before the task is inspected, so it leaves the controller list
			// on every path, failure included.
			this._gthis.removeController(this.popup);
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// The purchase state is released before the error is forwarded.
				this._gthis.purchaseFinished();
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.presenters.popup.BuyInPopupResult result = task.get_result().@value;
			bool selected = ( result.type == global::lorvinor.presenters.popup.BuyInPopupResultType.Selected );
			// The game is built even when nothing was selected, but it is used only when selected
			// is true. result.buyIn carries the chosen amount into OnlineGame.
			global::lorvinor.controllers.lobby.LobbyResult game = global::lorvinor.controllers.lobby.LobbyResult.OnlineGame(this.tableId, this.tableGameMode, this.minBuyIn, result.buyIn);
			if (result.userMadePurchase)
			{
				// With a purchase and a selection, the lobby is completed with the game. With a
				// purchase but no selection, the lobby is only refreshed through updateLobby.
				global::hxasync.Task<global::Unit> awaiter = ( (selected) ? this._gthis.completeLobbyIfUserDidNotMakeInAppAction(game) : this._gthis.updateLobby() ).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_showBuyInPopup_33__Fun_0(this._gthis, this.setExceptionResult), null, null).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_showBuyInPopup_39__Fun(this.setExceptionResult), null, null);
				return null;
			}
			
			// purchaseFinished runs before complete, so the purchase state is released before the
			// lobby ends with the game. A closed popup with no selection and no purchase ends
			// here.
			this._gthis.purchaseFinished();
			if (selected)
			{
				this._gthis.complete(game);
			}
			return null;
		}
		
		
		public double tableId;
		
		public string tableGameMode;
		
		public double minBuyIn;
		
		public global::lorvinor.controllers.BuyInPopupController popup;
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
	}
}
