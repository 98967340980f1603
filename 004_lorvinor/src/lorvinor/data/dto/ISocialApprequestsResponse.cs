namespace lorvinor.data.dto
{
	/// <summary>
	/// A social network's answer listing the app requests the player received.
	/// </summary>
	public interface ISocialApprequestsResponse : global::haxe.lang.IHxObject
	{
	}
}
