namespace heat.megabonus.dailystreak
{
	/// <summary>
	/// The megabonus wheel of a player with no daily streak while one is promoted: the streak's days
	/// show the promoted bonuses and its length, and the activate button asks for the streak
	/// (activateClicked).
	/// </summary>
	public class MegaBonusWithActivateDailyStreakPopupPresenter : global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter, global::hxautofac.IInjectable
	{
		public MegaBonusWithActivateDailyStreakPopupPresenter(global::lorvinor.formatting.amount.IAmountFormatter amountFormatter, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::sydenor.common.network.WebImageLoader webImageLoader, global::britevex.shared.UIFactory uiFactory, global::Evtero.Game game) : base(amountFormatter, analyticsTracker, webImageLoader, uiFactory, game)
		{
			this.activateClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
		}

		public global::momo.signals.SignalBase0 activateClicked;

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.megabonus.SceneActivateStreakView);
		}

		public override void onInit()
		{
			base.onInit();
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.get_activateStreakView().btnActivate) ).Clicked += new global::System.Action(this.onActivateClicked);
		}

		public override void onDispose()
		{
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.get_activateStreakView().btnActivate) ).Clicked -= new global::System.Action(this.onActivateClicked);
			base.onDispose();
		}

		public virtual global::heat.views.ext.megabonus.SceneActivateStreakView get_activateStreakView()
		{
			return ((global::heat.views.ext.megabonus.SceneActivateStreakView) (this.typedView) );
		}

		/// <summary>
		/// Without a streak of the player's own, the days show the promoted streak's bonuses, day 1
		/// first.
		/// </summary>
		public override void showDefaultMultipliers()
		{
			if (this._promotedDailyStreak == null || this._promotedDailyStreak.multipliers == null)
			{
				return;
			}
			int day = 0;
			while (day < this._promotedDailyStreak.multipliers.length)
			{
				this.showDailyStreakSingleDayPercent(day + 1, global::Std.@string(this._promotedDailyStreak.multipliers[day]));
				day++;
			}
		}

		public override void clearDaysLeft()
		{
			if (this._promotedDailyStreak != null)
			{
				((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_activateStreakView().txtDaysLeft) ).FormattedTextLine.Text = this._promotedDailyStreak.duration;
			}
		}

		public virtual void onActivateClicked()
		{
			this.activateClicked.emit();
		}
	}
}
