/*
 * Presenter of one gift item. It switches among move, empty, show, static, collect-all and
 * collect-all-finished states, and signals when the item is shown, moved and done collecting all.
 */
using momo.signals;

namespace heat.socialcenter.popup.gifts.presenters
{
    public interface ISocialGiftTabItemPresenter
    {
        void showMoveState();

        void showEmptyState();

        void showShowState();

        void showStaticState();

        void showCollectAllState();

        void showCollectAllFinishedState();

        SignalBase0 getStringShowedSignal();

        SignalBase0 getStringMoveFinished();

        SignalBase0 getColectAllFinished();
    }
}
