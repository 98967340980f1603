/*
 * Builds a PostClientTrackingRequestDTO with no arguments, so its contents come from the
 * implementation's own state.
 */
using global::haxe.lang;
namespace lorvinor.controllers{
	using PostClientTrackingRequestDTO = global::lorvinor.data.dto.PostClientTrackingRequestDTO;
	public interface IPostTrackingDataBuilder : global::haxe.lang.IHxObject
	{
		    global::lorvinor.data.dto.PostClientTrackingRequestDTO build();
	}
}
