/*
 * Popup presenter for the tooltip. onInit hooks the gift button; setupGiftsCount writes the
 * number; onPopupShow plays the show state and starts a one-shot timer. Both the button and the
 * timer end in closeWith, which the _closing flag lets through once. dispose unhooks the timer and
 * the button.
 */
namespace heat.socialcenter.popup.gifts.tooltip
{
	/// <summary>
	/// The lobby's tooltip telling the player how many gifts wait for him: tapping its gift opens
	/// the gifts; it hides itself after SHOW_TIME milliseconds.
	/// </summary>
	public class LobbyGiftAvailableTooltipPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult, global::heat.views.lobby.notifications.SceneGiftWaitingTooltipView>, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Static and writable, so a change affects every tooltip shown afterwards. It is cast to
		/// float for GameTimer.
		/// </summary>
		public static int SHOW_TIME = 8000;

		public LobbyGiftAvailableTooltipPresenter() : base()
		{
		}

		public global::Evtero.GameTimer _hideTimer;

		/// <summary>
		/// Set on the first close, so a timer firing after a tap, or a tap after the timer, does
		/// not close the popup twice.
		/// </summary>
		public bool _closing;

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.notifications.SceneGiftWaitingTooltipView);
		}

		public override void onInit()
		{
			this.popup.view.bntGift.Clicked += this.onGift;
		}

		public virtual void setupGiftsCount(int giftsCount)
		{
			// The number is shown as plain text, for example 3 becomes "3".
			this.popup.view.txtTooltip.FormattedTextLine.Text = global::Std.@string(giftsCount);
		}

		public override void onPopupShow()
		{
			this.popup.view.giftWaiting_ShowPanel();
			this._hideTimer = new global::Evtero.GameTimer((float) global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipPresenter.SHOW_TIME, global::evtero._GameTimer.TimerMode_Impl_.get_ONLY_ONCE());
			this._hideTimer.Elapsed += this.hide;
			this._hideTimer.Start();
		}

		public virtual void onGift()
		{
			this.closeWith(global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult.OPEN_GIFTS);
		}

		public virtual void hide()
		{
			this.closeWith(global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult.CLOSED);
		}

		public virtual void closeWith(global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult result)
		{
			if (this._closing)
			{
				return;
			}
			this._closing = true;
			this.popup.view.giftWaiting_HidePanel();
			this.popup.doClose(result);
		}

		public virtual void dispose()
		{
			// _hideTimer is null when the popup was never shown, since only onPopupShow creates
			// it.
			if (this._hideTimer != null)
			{
				this._hideTimer.Elapsed -= this.hide;
				this._hideTimer.Stop();
			}
			this.popup.view.bntGift.Clicked -= this.onGift;
		}
	}
}
