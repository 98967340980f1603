namespace lorvinor.data.dto
{
	/// <summary>
	/// One app request a player received through a social network.
	/// </summary>
	public interface ISocialNetworkApprequest : global::haxe.lang.IHxObject
	{
	}
}
