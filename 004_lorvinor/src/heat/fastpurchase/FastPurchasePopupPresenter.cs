namespace heat.fastpurchase
{
	/// <summary>
	/// The fast purchase offer: the chips of one package and its price, the least the player needs
	/// to enter the table, a buy button and a close button.
	/// </summary>
	public class FastPurchasePopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult, global::heat.views.lobby.popups.fastPurchase.SceneFastPurchase2View>, global::hxautofac.IInjectable
	{
		public FastPurchasePopupPresenter() : base()
		{
		}


		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.fastPurchase.SceneFastPurchase2View);
		}


		public override void onInit()
		{
			this.popup.view.btnBuy.Clicked += this.onBuy;
			this.popup.view.closeBtn.Clicked += this.onClose;
		}


		/// <summary>
		/// For example 5000 chips for 4.99 with at least 1000 needed: "$5,000 CHIPS", "FOR $4.99"
		/// and "You need at least $1,000 to enter this table".
		/// </summary>
		public virtual void setupData(double chipsAmount, double price, double minimumAmount)
		{
			string chips = global::momo.utils.FormatUtil.formatSingle(global::lorvinor.text.generated.LocalizedText_en.fastPurchaseChipsCount, global::lorvinor.utils.TextUtils.amountToString(chipsAmount, default(global::haxe.lang.Null<bool>)));
			this.popup.view.txtChips.FormattedTextLine.Text = chips;
			this.popup.view.txtChipsShadow.FormattedTextLine.Text = chips;
			this.popup.view.txtPrice.FormattedTextLine.Text = global::momo.utils.FormatUtil.formatSingle(global::lorvinor.text.generated.LocalizedText_en.fastPurchasePrice, global::lorvinor.utils.TextUtils.amountToString(price, default(global::haxe.lang.Null<bool>)));
			this.popup.view.txtTitleMinBalance.FormattedTextLine.Text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::lorvinor.text.generated.LocalizedText_en.fastPurchaseMinimumAmountForGameBuyInPrefix, " "), global::lorvinor.utils.TextUtils.amountToString(minimumAmount, default(global::haxe.lang.Null<bool>))), " "), global::lorvinor.text.generated.LocalizedText_en.fastPurchaseMinimumAmountForGameBuyInPostfix);
		}


		public virtual void onBuy()
		{
			this.popup.doClose(global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult.BUY);
		}


		public virtual void onClose()
		{
			this.popup.doClose(global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult.CLOSED);
		}


		public override void onCancel()
		{
			this.onClose();
		}


		public virtual void dispose()
		{
			this.popup.view.btnBuy.Clicked -= this.onBuy;
			this.popup.view.closeBtn.Clicked -= this.onClose;
		}

	}
}
