/*
 * Disposable view context over container nodes that shows a typed popup asynchronously, with
 * cancellation, a showing behavior and a nullable navigation-stack flag.
 */
using Evtero.Scene.V3;
using core;

namespace sydenor.common.ui
{
    public interface IViewContext : core.ui.IViewContext<ContainerNode>, System.IDisposable
    {
        hxasync.Task<OperationResult<T>> show<T>(Popup<T> popup, hxasync.cancellation.CancellationToken cancellationToken, IShowingBehavior showingBehavior, haxe.lang.Null<bool> addToNavigationStack);

    }
}
