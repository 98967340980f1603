/*
 * Second step of the rate-us popup, built on BasePopupPresenter with a SceneRateUsView. onInit
 * subscribes all four buttons, setup stores the star count and picks the positive or negative
 * layout, and every exit goes through closeWith. closeWith tracks an analytics event carrying
 * StarsCount, unsubscribes the buttons and closes the popup with a RateUsActionType holding the
 * chosen type and the same star count. setup is expected before any button is pressed, because
 * _starsCount stays null until then and would be sent as null.
 */
namespace lorvinor.presenters.popup.rateus
{
	/// <summary>
	/// The rate-us popup's second step: after a happy rating it offers to rate the game in the store
	/// ("4") or not now ("1"); after an unhappy one, to contact support ("5") or no thanks ("1").
	/// </summary>
	public class RateUsSecondPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.presenters.popup.rateus.RateUsActionType, global::heat.views.lobby.popups.rateUs.SceneRateUsView>, global::System.IDisposable, global::hxautofac.IInjectable
	{
		public RateUsSecondPopupPresenter(global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base()
		{
			this._analyticsTracker = analyticsTracker;
		}

		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;

		public string _starsCount;

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.rateUs.SceneRateUsView);
		}

		public override void onInit()
		{
			global::heat.views.lobby.popups.rateUs.SceneRateUsView view = this.popup.view;
			view.btnRate.Clicked += this.onRate;
			// The not-now and the no-thanks buttons both lead to onClose, so they produce the same
			// result and the same analytics event.
			view.btnNotNowPositive.Clicked += this.onClose;
			view.btnContact.Clicked += this.onContact;
			view.btnNoThanks.Clicked += this.onClose;
		}

		public virtual void setup(bool isPositive, string starsCount)
		{
			this._starsCount = starsCount;
			if (isPositive)
			{
				this.popup.view.rateUs_PositiveRate();
			}
			else
			{
				this.popup.view.rateUs_NegativeRate();
			}
		}

		public virtual void onRate()
		{
			this.closeWith("4", "RateUsPopup_RATE_CLICKED");
		}

		public virtual void onContact()
		{
			this.closeWith("5", "RateUsPopup_CONTACT_CLICKED");
		}

		public virtual void onClose()
		{
			this.closeWith("1", "RateUsPopup_CLOSE_CLICKED");
		}

		/// <summary>
		/// Cancelling the popup counts exactly like pressing a close button: type "1" is returned
		/// and the close event is tracked.
		/// </summary>
		public override void onCancel()
		{
			this.onClose();
		}

		public virtual void closeWith(string type, string analyticsEvent)
		{
			global::haxe.ds.StringMap<object> data = new global::haxe.ds.StringMap<object>();
			data.@set("StarsCount", this._starsCount);
			this._analyticsTracker.trackEvent(analyticsEvent, data, new global::haxe.lang.Null<int>(default(int), false));
			// Listeners are removed before doClose, so later clicks no longer reach the handlers
			// while the popup closes.
			this.removeListeners();
			this.popup.doClose(new global::lorvinor.presenters.popup.rateus.RateUsActionType(type, this._starsCount));
		}

		public virtual void removeListeners()
		{
			global::heat.views.lobby.popups.rateUs.SceneRateUsView view = this.popup.view;
			view.btnRate.Clicked -= this.onRate;
			view.btnNotNowPositive.Clicked -= this.onClose;
			view.btnContact.Clicked -= this.onContact;
			view.btnNoThanks.Clicked -= this.onClose;
		}

		/// <summary>
		/// Dispose also runs removeListeners, so the button handlers are dropped even when the
		/// popup ends without going through closeWith.
		/// </summary>
		public virtual void Dispose()
		{
			this.removeListeners();
		}
	}
}
