/*
 * Two-call sign-in contract: preLogin and login both take a TelraniaAuthRequestDTO, the type
 * ITelraniaAuthDataBuilder builds, plus a cancellation token, and both return a
 * CommunicatorResult.
 */
using global::haxe.lang;
namespace lorvinor.authentication.communicators{
	using CommunicatorResult = global::lorvinor.servercommunication.@base.data.CommunicatorResult;
	public interface ITelraniaAuthCommunicator : global::haxe.lang.IHxObject
	{
		    /// <summary>
		    /// Named as the first step, but the interface itself enforces no call order.
		    /// </summary>
		    global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> preLogin(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> login(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
