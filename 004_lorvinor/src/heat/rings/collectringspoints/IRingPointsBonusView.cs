/*
 * View of a ring points bonus: a cancellable Task to await until the points are shown, plus the
 * node that contains the points and the node that holds their text.
 */
using hxasync;
using hxasync.cancellation;
using Evtero.Scene.V3;

namespace heat.rings.collectringspoints
{
    public interface IRingPointsBonusView
    {
        Task<Unit> waitForPointsShown(CancellationToken cancellationToken);

        ContainerNode getPointsContainer();

        AbstractTextRendererNode getPointsText();
    }
}
