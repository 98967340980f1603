/*
 * Presents the daily-streak popup. onInit attaches four button handlers and fills the texts once
 * from the service's promoted streak; Dispose removes the same four handlers. _isTooltipShown is
 * shared by onTellClicked and hideTooltip, so the tooltip's show and hide animations run only on a
 * real change. Each choice reaches the controller through doClose, carrying the result value.
 */
using System;
namespace heat.megabonus.dailystreak.promotion {
    /// <summary>
    /// The popup that offers the promoted megabonus daily streak: its price, its days and its top
    /// day bonus, read from the megabonus service's promotion. Activate ends it with Activate, the
    /// close button with Close; the tell-more button opens the explanation, a tap elsewhere hides it.
    /// </summary>
    public class ActivateDailyStreakPromotionPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult, global::heat.views.ext.megabonus.ScenePopupActivateDSView>, global::System.IDisposable, global::hxautofac.IInjectable {
        public ActivateDailyStreakPromotionPopupPresenter(global::lorvinor.logic.megabonus.MegabonusService megabonusService) {
            this._megabonusService = megabonusService;
            // Starts false, so the first tell press shows the tooltip.
            this._isTooltipShown = false;
        }
        public global::lorvinor.logic.megabonus.MegabonusService _megabonusService;
        public bool _isTooltipShown;
        public virtual global::heat.views.ext.megabonus.ScenePopupActivateDSView get_popupView() {
            // popup is only available after the base class has set it. Every view access here goes
            // through this getter.
            return this.popup.view;
        }
        public override global::System.Type getViewType() {
            return typeof(global::heat.views.ext.megabonus.ScenePopupActivateDSView);
        }
        public override void onInit() {
            global::heat.views.ext.megabonus.ScenePopupActivateDSView view = this.get_popupView();
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnActivateDS) ).Clicked += new global::System.Action(this.onActivateClicked);
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnClose) ).Clicked += new global::System.Action(this.onCloseClicked);
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnTell) ).Clicked += new global::System.Action(this.onTellClicked);
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnNoClick) ).Clicked += new global::System.Action(this.hideTooltip);
            // The promotion is read once, at init. Later changes in the service are not shown
            // until the popup is built again.
            this.showPromotion(this._megabonusService.promotedDailyStreak);
        }
        /// <summary>
        /// With no promotion the texts keep what the scene has.
        /// </summary>
        public virtual void showPromotion(global::lorvinor.logic.megabonus.PromotedDailyStreak promotion) {
            if (( promotion == null )) {
                return;
            }
            global::heat.views.ext.megabonus.ScenePopupActivateDSView view = this.get_popupView();
            // Both price texts get the same string, and both day texts get the duration. Each pair
            // has to stay in step.
            view.txtPrice.FormattedTextLine.Text = promotion.price;
            view.txtPriceGlow.FormattedTextLine.Text = promotion.price;
            view.daysLeft.FormattedTextLine.Text = promotion.duration;
            view.txtDaysLeft.FormattedTextLine.Text = promotion.duration;
            // The last day of the streak carries the top bonus.
            if (( ( promotion.multipliers != null ) && ( promotion.multipliers.length > 0 ) )) {
                // Example: multipliers [10, 25, 50] show "50%". A null or empty list leaves the
                // scene's percent text as it was.
                view.txtPercent.FormattedTextLine.Text = global::haxe.lang.Runtime.concat(global::Std.@string(promotion.multipliers[( promotion.multipliers.length - 1 )]), "%");
            }
        }
        public override void onPopupShow() {
            // Plays the view's own show animation once the popup appears.
            this.get_popupView().popupActivateDS_PopupShow();
        }
        public virtual void onActivateClicked() {
            // doClose ends the popup. The value passed is what the controller's onPopupClosed
            // receives.
            this.popup.doClose(global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.Activate);
        }
        public virtual void onCloseClicked() {
            this.popup.doClose(global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.Close);
        }
        public virtual void onTellClicked() {
            // The tell button toggles: a second press hides the tooltip again, through the same
            // path as a tap elsewhere.
            if (this._isTooltipShown) {
                this.hideTooltip();
                return;
            }
            this._isTooltipShown = true;
            this.get_popupView().tooltipTell_TooltipShow();
        }
        public virtual void hideTooltip() {
            // Guard so that taps on btnNoClick with no tooltip open play no hide animation.
            if (!(this._isTooltipShown)) {
                return;
            }
            this._isTooltipShown = false;
            this.get_popupView().tooltipTell_TooltipHide();
        }
        public virtual void Dispose() {
            global::heat.views.ext.megabonus.ScenePopupActivateDSView view = this.get_popupView();
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnActivateDS) ).Clicked -= new global::System.Action(this.onActivateClicked);
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnClose) ).Clicked -= new global::System.Action(this.onCloseClicked);
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnTell) ).Clicked -= new global::System.Action(this.onTellClicked);
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnNoClick) ).Clicked -= new global::System.Action(this.hideTooltip);
        }
    }
}
