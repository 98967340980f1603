/*
 * Presenter for the mega bonus popup that differs from its base class only in reporting
 * SceneNoStreakView as its view type.
 */
namespace heat.megabonus {
    using hxautofac;
    using Evtero;
    using lorvinor.controllers.analytics;
    using lorvinor.formatting.amount;
    using sydenor.common.network;
    using britevex.shared;
    using heat.views.ext.megabonus;
    using System;

    public class MegaBonusPopupPresenter : BaseMegaBonusPopupPresenter, IInjectable {
        /// <summary>
        /// Adds nothing of its own: all five injected dependencies pass to the base constructor
        /// unchanged and in the same order.
        /// </summary>
        public MegaBonusPopupPresenter(IAmountFormatter amountFormatter, IAnalyticsTracker analyticsTracker, WebImageLoader webImageLoader, UIFactory uiFactory, Game game) : base(amountFormatter, analyticsTracker, webImageLoader, uiFactory, game) {
        }

        public override System.Type getViewType() {
            return typeof(SceneNoStreakView);
        }
    }
}
