/*
 * Concrete daily streak popup presenter that passes its injected dependencies to the streak base
 * class and adds no behaviour of its own, so the base's empty hooks stay empty.
 */
using haxe.lang;
using hxautofac;

namespace heat.megabonus.dailystreak
{
	public class MegaBonusDailyStreakPopupPresenter : global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter, IInjectable
	{
		public MegaBonusDailyStreakPopupPresenter(global::lorvinor.formatting.amount.IAmountFormatter amountFormatter, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::sydenor.common.network.WebImageLoader webImageLoader, global::britevex.shared.UIFactory uiFactory, global::Evtero.Game game) : base(amountFormatter, analyticsTracker, webImageLoader, uiFactory, game){
		}
		
		
	}
}
