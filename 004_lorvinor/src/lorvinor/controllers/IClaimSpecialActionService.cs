/*
 * Claims a named special action asynchronously with cancellation; the returned task carries no
 * value.
 */
using global::haxe.lang;
namespace lorvinor.controllers{
	public interface IClaimSpecialActionService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::Unit> claimSpecialAction(string actionName, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
