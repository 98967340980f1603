/*
 * Drives the lobby's rewarded-video view. initWithView casts the root control to
 * RewardedVideosView and subscribes onClick, which re-emits the tap on the clicked signal.
 * setupReward, setVisible and Dispose all go through that view, so initWithView must run before
 * any of them. Dispose removes only the click handler.
 */
namespace lorvinor.advertisement.presenters
{
	/// <summary>
	/// The lobby's rewarded video button: it shows the chips a video gives and tells clicked when
	/// tapped; it is shown only while a video is available.
	/// </summary>
	public class AdvertisementLobbyButtonPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter
	{
		/// <summary>
		/// This constructor sets nothing: _formatter and clicked stay null, so setupReward and
		/// onClick would fail on an instance made this way.
		/// </summary>
		public AdvertisementLobbyButtonPresenter(global::haxe.lang.EmptyObject empty)
		{
		}

		public AdvertisementLobbyButtonPresenter(global::lorvinor.advertisement.formatters.IVideoRewardAmountFormatter formatter)
		{
			global::lorvinor.advertisement.presenters.AdvertisementLobbyButtonPresenter.__hx_ctor_lorvinor_advertisement_presenters_AdvertisementLobbyButtonPresenter(this, formatter);
		}


		public static void __hx_ctor_lorvinor_advertisement_presenters_AdvertisementLobbyButtonPresenter(global::lorvinor.advertisement.presenters.AdvertisementLobbyButtonPresenter __hx_this, global::lorvinor.advertisement.formatters.IVideoRewardAmountFormatter formatter)
		{
			__hx_this._formatter = formatter;
			// clicked is created once per instance, so listeners can attach before initWithView
			// runs.
			__hx_this.clicked = global::momo.signals._Signal0.Signal0_Impl_._new();
		}

		public global::lorvinor.advertisement.formatters.IVideoRewardAmountFormatter _formatter;

		public global::momo.signals.SignalBase0 clicked;

		public global::heat.views.lobby.selectTable.rewardedVideos.RewardedVideosView view;

		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}

		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.selectTable.rewardedVideos.RewardedVideosView);
		}

		public virtual void initWithView(global::sydenor.common.ui.UIControl rootView)
		{
			// The cast throws InvalidCastException if rootView is another control type;
			// getViewType names the type this presenter expects.
			this.view = (global::heat.views.lobby.selectTable.rewardedVideos.RewardedVideosView) rootView;
			this.view.rewardedVideos.Clicked += this.onClick;
		}

		public virtual void setupReward(double reward)
		{
			// The text is formatted once and written to both text fields, so the glow line always
			// shows the same text as the main line.
			string text = this._formatter.formatReward(reward);
			this.view.txtAds.FormattedTextLine.Text = text;
			this.view.txtAdsGlow.FormattedTextLine.Text = text;
		}

		public virtual void setVisible(bool visible)
		{
			this.view.Visible = visible;
		}

		public virtual void onClick()
		{
			this.clicked.emit();
		}

		public virtual void Dispose()
		{
			// Only the view's handler is removed; listeners on clicked and the view reference stay
			// in place.
			this.view.rewardedVideos.Clicked -= this.onClick;
		}
	}
}
