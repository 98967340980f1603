using global::haxe.lang;
namespace lorvinor.authentication.communicators{
	using AuthRequestDTO = global::lorvinor.authentication.communicators.data.AuthRequestDTO;
	using ObsoleteCommunicatorResult = global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult;
	/// <summary>
	/// Sends the auth request and returns the older result type, unlike the Telrania communicators.
	/// </summary>
	public interface IAuthCommunicator : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> authenticateAsync(global::lorvinor.authentication.communicators.data.AuthRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
