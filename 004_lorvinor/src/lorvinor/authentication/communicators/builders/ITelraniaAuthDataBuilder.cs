using global::haxe.lang;
namespace lorvinor.authentication.communicators.builders{
	using TelraniaAuthRequestDTO = global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO;
	/// <summary>
	/// Builds the sign-in request sent by ITelraniaAuthCommunicator.
	/// </summary>
	public interface ITelraniaAuthDataBuilder : global::haxe.lang.IHxObject
	{
		    global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO build();
	}
}
