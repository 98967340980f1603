/*
 * Presenter of one friend row, identified by player id. It switches among static, hide, show,
 * move-up, last move-up and empty states, and signals when the row is hidden, moved or shown.
 */
using momo.signals;

namespace heat.socialcenter.popup.friends.presenters.list
{
    public interface IFriendPresenter
    {
        string getPlayerId();

        SignalBase0 getHidedSingal();

        SignalBase0 getMoveFinishedSingal();

        SignalBase0 getStringShowedSignal();

        void showStaticState();

        void showHideState();

        void showShowState();

        void showMoveUpState();

        void showMoveUpLastState();

        void showEmptyState();
    }
}
