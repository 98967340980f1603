/*
 * A disposable promotion timer. It is set up from timer data and a one-time-promotion flag, then
 * shown, hidden or put back in its default state.
 */
using haxe.lang;
using lorvinor.serverpopup.igpromo.data;
using System;

namespace heat.igpromo
{
    public interface IPromotionTimer : IHxObject, IDisposable
    {
        void setupTimer(InGamePromoTimerData timerData, bool isOneTimePromotion);

        void show();

        void hide();

        void showDefaultState();
    }
}
