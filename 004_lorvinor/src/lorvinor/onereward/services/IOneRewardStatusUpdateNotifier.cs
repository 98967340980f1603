/*
 * Subscribes a handler for status updates and returns an IDisposable.
 */
using System;

namespace lorvinor.onereward.services
{
    public interface IOneRewardStatusUpdateNotifier : haxe.lang.IHxObject
    {
        IDisposable subscribeForStatusUpdate(haxe.lang.Function handler);
    }
}
