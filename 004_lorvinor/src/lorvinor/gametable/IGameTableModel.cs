namespace lorvinor.gametable
{
	/// <summary>
	/// The table shared by the game scene. Its signals and fields (player, round, onJoinTable,
	/// onNewTableSelected, onForceUpdate, roundChanged, chat panel and raise bar signals) are read
	/// dynamically.
	/// </summary>
	public interface IGameTableModel : global::haxe.lang.IHxObject
	{
		global::Array<object> get_playerIds();
		
		global::momo.signals.SignalBase1<object> get_playersChanged();
	}
}
