/*
 * Popup presenter built on BasePopupPresenter. onInit hooks the watch and close buttons, and each
 * one closes the popup through popup.doClose, with WATCH or CLOSED as the result. A cancel from
 * the base popup goes through onClose, so it also ends as CLOSED. dispose removes both handlers
 * and needs popup.view to still be set.
 */
namespace lorvinor.advertisement.presenters
{
	/// <summary>
	/// The rewarded video offer: the chips a video gives, a watch button and a close button.
	/// </summary>
	public class AdvertisementPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult, global::heat.views.ext.popupRewardedVideos.SceneRewardedVideosView>, global::hxautofac.IInjectable
	{
		public AdvertisementPopupPresenter(global::lorvinor.advertisement.formatters.IVideoRewardAmountFormatter formatter) : base()
		{
			this._formatter = formatter;
		}

		public global::lorvinor.advertisement.formatters.IVideoRewardAmountFormatter _formatter;

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.popupRewardedVideos.SceneRewardedVideosView);
		}

		public override void onInit()
		{
			this.popup.view.btnWatch.Clicked += this.onWatch;
			this.popup.view.btnClose.Clicked += this.onClose;
		}

		public virtual void setupReward(double reward)
		{
			// Uses formatRewardForPopup, a separate formatter method from the formatReward that
			// the lobby button uses.
			this.popup.view.txtChips.FormattedTextLine.Text = this._formatter.formatRewardForPopup(reward);
		}

		public virtual void onWatch()
		{
			this.popup.doClose(global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult.WATCH);
		}

		public virtual void onClose()
		{
			this.popup.doClose(global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult.CLOSED);
		}

		public override void onCancel()
		{
			// A cancel cannot be told apart from a close: both give the result CLOSED.
			this.onClose();
		}

		public virtual void dispose()
		{
			this.popup.view.btnWatch.Clicked -= this.onWatch;
			this.popup.view.btnClose.Clicked -= this.onClose;
		}
	}
}
