namespace lorvinor.controllers
{
	/// <summary>
	/// After the fast purchase for a buy-in the balance did not cover: the popup ends as Selected
	/// if the balance covers it now, else it stays open showing the balance.
	/// </summary>
	public class BuyInPopupController_onSelectedBuyIn_96__Fun : global::haxe.lang.Function
	{
		public BuyInPopupController_onSelectedBuyIn_96__Fun(double buyIn, global::lorvinor.controllers.BuyInPopupController _gthis) : base(1, 0)
		{
			this.buyIn = buyIn;
			this._gthis = _gthis;
		}


		public double buyIn;

		public global::lorvinor.controllers.BuyInPopupController _gthis;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			if (( this._gthis._balance.get_realBalance() >= this.buyIn ))
			{
				this._gthis._popupPresenter.close(new global::lorvinor.presenters.popup.BuyInPopupResult(global::lorvinor.presenters.popup.BuyInPopupResultType.Selected, new global::haxe.lang.Null<double>(this.buyIn, true), new global::haxe.lang.Null<bool>(true, true)));
			}
			else
			{
				this._gthis._popupPresenter.updateAvailableChips(this._gthis._balance.get_realBalance());
			}

			return null;
		}

	}
}
