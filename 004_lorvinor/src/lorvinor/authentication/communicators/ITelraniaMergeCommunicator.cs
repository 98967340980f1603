/*
 * Account-merge server calls: getMergeInfo and merge both take a TelraniaMergeRequestDTO, the type
 * ITelraniaMergeDataBuilder builds, plus a cancellation token, and both return a
 * CommunicatorResult.
 */
using global::haxe.lang;
namespace lorvinor.authentication.communicators{
	using CommunicatorResult = global::lorvinor.servercommunication.@base.data.CommunicatorResult;
	public interface ITelraniaMergeCommunicator : global::haxe.lang.IHxObject
	{
		    /// <summary>
		    /// Uses the same request type as merge, so one built DTO fits both calls.
		    /// </summary>
		    global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getMergeInfo(global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> merge(global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
