namespace lorvinor.gametable.players
{
	/// <summary>
	/// The user's own player at the table; its signals (winAnimationStarted) are read dynamically.
	/// </summary>
	public interface IPlayerModel : global::haxe.lang.IHxObject
	{
	}
}
