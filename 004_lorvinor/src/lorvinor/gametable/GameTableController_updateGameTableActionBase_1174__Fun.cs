namespace lorvinor.gametable
{
	/// <summary>
	/// Before the table update plays: the next round is asked for at once and kept until the update
	/// has played.
	/// </summary>
	public class GameTableController_updateGameTableActionBase_1174__Fun : global::haxe.lang.Function
	{
		public GameTableController_updateGameTableActionBase_1174__Fun(global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			this._gthis.sendEarlyUpdatePokerRoundInfoRequest(false);
			return null;
		}
		
	}
}
