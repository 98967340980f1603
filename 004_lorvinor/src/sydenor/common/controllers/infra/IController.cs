/*
 * Disposable controller contract with sync and async initialization, start and stop, an int state,
 * event dispatch and setters for the canvas and view context.
 */
using Evtero.Scene.V3;
using sydenor.common.ui;
using System;

using core.controllers.infra.events;

namespace sydenor.common.controllers.infra
{
    public interface IController : IDisposable
    {
        string get_controllerName();

        void initialize();

        hxasync.Task<Unit> initializeAsync(hxasync.cancellation.CancellationToken cancellationToken);

        void start();

        void stop();

        int get_state();

        void dispatchBubblingEvent(IEvent e);

        /// <summary>
        /// Diving dispatch returns a bool, while bubbling dispatch returns nothing.
        /// </summary>
        bool dispatchDivingEvent(IEvent e);

        void setCanvas(ContainerNode canvas);

        void setViewContext(IViewContext viewContext);
    }
}
