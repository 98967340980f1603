namespace lorvinor.gametable.players
{
	/// <summary>
	/// Who sits at the table: externalUserId and pokerPlayerId, read dynamically.
	/// </summary>
	public interface IPlayerIdModel : global::haxe.lang.IHxObject
	{
	}
}
