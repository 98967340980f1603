/*
 * A controller whose result is exposed as a task of T.
 */
using System;

using hxasync;
using hxasync.cancellation;

namespace sydenor.common.controllers.infra
{
    public interface IControllerWithResult<T> : IController, IDisposable
    {
        Task<T> get_result();
    }
}
