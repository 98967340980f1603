namespace lorvinor.models
{
	/// <summary>
	/// A row of the lobby's rooms list: a room header or one of its tables.
	/// </summary>
	public interface IRoomsListItem : global::haxe.lang.IHxObject
	{
	}
}
