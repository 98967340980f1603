namespace lorvinor.models.social.friends
{
	/// <summary>
	/// A friend entry of the social center lists, as SocialFriendModel and its subclasses are.
	/// </summary>
	public interface ISocialFriendModel : global::haxe.lang.IHxObject
	{
	}
}
