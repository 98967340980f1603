/*
 * Handles the end of the buy-in popup. It takes the popup from _currentBuyInController, clears
 * that field, then detaches and disposes the popup, and only after that acts on the result, so the
 * popup is gone whatever was chosen.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Once the buy-in popup ends, it is let go; an amount chosen rebuys for a player out of chips
	/// and takes a seat otherwise.
	/// </summary>
	public class GameTableController_showBuyInPopup_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_showBuyInPopup_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.BuyInPopupResult> result = ((global::hxasync.Task<global::lorvinor.presenters.popup.BuyInPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.presenters.popup.BuyInPopupResult value = result.get_result().@value;
			// The popup is kept in a local before the field is nulled, because removeController
			// and Dispose still need it.
			global::lorvinor.controllers.BuyInPopupController popup = this._gthis._currentBuyInController;
			this._gthis._currentBuyInController = null;
			this._gthis.removeController(popup);
			popup.Dispose();
			// Nothing more happens unless the type is Selected and buyIn has a value; a popup
			// closed without a choice is only torn down.
			if (( ( value.type == global::lorvinor.presenters.popup.BuyInPopupResultType.Selected ) && value.buyIn.hasValue ))
			{
				// userState 4 sends the amount to rebuyWithSelectedBuyIn, and every other state
				// sends it to joinGameWithSelectedBuyIn. For example, a Selected result of 200
				// with userState 4 rebuys for 200.
				if (( this._gthis._gameTableProcessor.userState == 4 ))
				{
					this._gthis.rebuyWithSelectedBuyIn(value.buyIn.@value);
				}
				else
				{
					this._gthis.joinGameWithSelectedBuyIn(value.buyIn.@value);
				}
			}
			return null;
		}
		
	}
}
