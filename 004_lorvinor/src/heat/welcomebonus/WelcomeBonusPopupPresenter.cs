namespace heat.welcomebonus
{
	/// <summary>
	/// Greets a new player with the welcome bonus: the greeting with the player's name and the
	/// amount, as the formatter writes them. Dismissing it collects the bonus: the collect state
	/// plays and the popup ends Collected.
	/// </summary>
	public class WelcomeBonusPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::heat.welcomebonus.WelcomeBonusPopupResult, global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneWelcomeBonusView>
	{
		public WelcomeBonusPopupPresenter(global::heat.welcomebonus.IWelcomeBonusPopupFormatter formatter)
		{
			this._formatter = formatter;
		}

		public global::heat.welcomebonus.IWelcomeBonusPopupFormatter _formatter;

		public override void onInit()
		{
			this.popup.view.welcomeBonus_Empty();
		}

		public virtual void setData(global::lorvinor.welcomebonus.WelcomeBonusPopupData data)
		{
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtCoins) ).FormattedTextLine.Text = this._formatter.formatReward(data.rewardAmount);
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtName) ).FormattedTextLine.Text = this._formatter.formatGreatingLine(data.userFirstName);
		}

		public override void onPopupShow()
		{
			this.popup.view.welcomeBonus_Default();
		}

		public override void onCancel()
		{
			this.popup.view.welcomeBonus_Collect();
			this.popup.doClose(global::heat.welcomebonus.WelcomeBonusPopupResult.Collected);
		}

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneWelcomeBonusView);
		}
	}
}
