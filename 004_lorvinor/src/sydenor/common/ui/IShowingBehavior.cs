/*
 * Shows a child node inside a container view and returns an IDisposable.
 */
using System;

using Evtero.Scene.V3;

namespace sydenor.common.ui
{
    public interface IShowingBehavior
    {
        IDisposable show(ContainerNode view, AbstractNode child);
    }
}
