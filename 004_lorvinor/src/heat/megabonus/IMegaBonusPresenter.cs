/*
 * Popup presenter for the mega bonus, which yields a MegaBonusPopupResult over a UIControl view.
 * It is fed the user's balance, level, wheel data and a daily streak promotion. It stops the wheel
 * on a segment, finishes the win animation with the totals, and closes.
 */
using haxe.lang;
using heat.megabonus.data;
using heat.views.ext.megabonus;
using lorvinor.logic.megabonus;
using lorvinor.presenters.popup;
using sydenor.common.ui;
using System;

namespace heat.megabonus
{
    public interface IMegaBonusPresenter : IDisposable, IPopupPresenter<MegaBonusPopupResult, UIControl>
    {
        void setUserData(double balance, int level, double levelProgress);

        void stopWheel(int segmentId);

        /// <summary>
        /// isForceUpdate is a nullable bool, so callers may leave it unset.
        /// </summary>
        void setWheelData(WheelData wheelData, Null<bool> isForceUpdate);

        void setDailyStreakPromotion(PromotedDailyStreak dailyStreakPromotion);

        void finishWinningAnimation(int sementId, double totalWin, double totalBalance);

        SoundsView getMegabonusSoundScene();

        void close();
    }
}
