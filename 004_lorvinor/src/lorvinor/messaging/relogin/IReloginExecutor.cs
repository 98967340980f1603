/*
 * Async, cancellable relogin that takes a messaging unauthorized exception and yields a relogin
 * result.
 */
using hxasync;

using hxasync.cancellation;

namespace lorvinor.messaging.relogin
{
    public interface IReloginExecutor : haxe.lang.IHxObject
    {
        Task<lorvinor.messaging.relogin.ReloginResult> relogin(MessagingUnauthorizedException unauthorizedException, CancellationToken cancellationToken);
    }
}
