namespace lorvinor.servercommunication
{
	/// <summary>
	/// Puts the state a Telrania API request needs (user and session) into the request before each
	/// attempt, in place of the signed-in player's session.
	/// </summary>
	public interface IStateInjector : global::haxe.lang.IHxObject
	{
		void injectState(global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message);
	}
}
