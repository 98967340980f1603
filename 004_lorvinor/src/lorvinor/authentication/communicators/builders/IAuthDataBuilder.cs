using global::haxe.lang;
namespace lorvinor.authentication.communicators.builders{
	/// <summary>
	/// Builds the request sent by IAuthCommunicator.
	/// </summary>
	public interface IAuthDataBuilder : global::haxe.lang.IHxObject
	{
		    global::lorvinor.authentication.communicators.data.AuthRequestDTO build();
	}
}
