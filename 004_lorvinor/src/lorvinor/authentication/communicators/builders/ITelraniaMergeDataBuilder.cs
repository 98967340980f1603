/*
 * Builds the merge request DTO with no arguments, so its contents must come from state held by the
 * implementation.
 */
using global::haxe.lang;
namespace lorvinor.authentication.communicators.builders{
	using TelraniaMergeRequestDTO = global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO;
	/// <summary>
	/// Builds the request sent by ITelraniaMergeCommunicator.
	/// </summary>
	public interface ITelraniaMergeDataBuilder : global::haxe.lang.IHxObject
	{
		    global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO build();
	}
}
