namespace lorvinor.gametable
{
	/// <summary>
	/// After the table update played: the next round asked for early is taken (a player out of chips
	/// is offered the buy-in first).
	/// </summary>
	public class GameTableController_updateGameTableActionBase_1178__Fun : global::haxe.lang.Function
	{
		public GameTableController_updateGameTableActionBase_1178__Fun(global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			this._gthis.sendEarlyUpdatePokerRoundInfoRequest(true);
			return null;
		}
		
	}
}
