namespace heat.lobby.collectspecialbonus
{
	/// <summary>
	/// Shows the lobby bonus the player has just collected, as the chips it adds; dismissing it
	/// ends it, and the lobby then moves the new balance into the top panel.
	/// </summary>
	public class HeatCollectSpecialBonusPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::Unit, global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneCollectSpecialBonusView>, global::hxautofac.IInjectable
	{
		public HeatCollectSpecialBonusPopupPresenter(global::lorvinor.formatting.amount.IAmountFormatter amountFormatter)
		{
			this._amountFormatter = amountFormatter;
		}

		public global::lorvinor.formatting.amount.IAmountFormatter _amountFormatter;

		public virtual void setBonusAmount(double bonusAmount)
		{
			string amount = this._amountFormatter.format(bonusAmount, null);
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtValue) ).FormattedTextLine.Text = amount;
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtValueBonus) ).FormattedTextLine.Text = amount;
		}

		public override void onCancel()
		{
			this.popup.doClose(global::Unit.NOTHING);
		}

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneCollectSpecialBonusView);
		}
	}
}
