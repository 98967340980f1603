/*
 * Async, cancellable widget contract: initialize resolves to a status object, and open takes a
 * deeplink and resolves to Unit.
 */
using System;

using hxasync;
using hxasync.cancellation;

using lorvinor.onereward.services;

namespace lorvinor.onereward.widget
{
    public interface IOneRewardWidgetAsync : haxe.lang.IHxObject, IDisposable
    {
        Task<OneRewardStatus> initialize(string url, string appKey, string userId, string sessionId, CancellationToken cancellationToken);
        
        Task<Unit> open(string deeplink, CancellationToken cancellationToken);
    }
}
