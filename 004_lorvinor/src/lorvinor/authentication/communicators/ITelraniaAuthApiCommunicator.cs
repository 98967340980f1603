/*
 * Requests a token for a user id and session id, and returns CommunicatorResult, not the
 * ObsoleteCommunicatorResult that IAuthCommunicator uses.
 */
using global::haxe.lang;
namespace lorvinor.authentication.communicators{
	using CommunicatorResult = global::lorvinor.servercommunication.@base.data.CommunicatorResult;
	public interface ITelraniaAuthApiCommunicator : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getToken(string userId, string sessionId, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
