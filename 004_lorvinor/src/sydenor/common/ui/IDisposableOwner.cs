/*
 * Takes ownership of a disposable object and returns a value of its type.
 */
using System;

namespace sydenor.common.ui
{
    public interface IDisposableOwner
    {
        T AddOwnership<T>(T obj) where T : IDisposable;
    }
}
