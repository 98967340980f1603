namespace lorvinor.gametable
{
	/// <summary>
	/// The delayed forced refresh after a round that did not fit the table: the current round is asked
	/// for and the table is rebuilt from it.
	/// </summary>
	public class GameTableController_processInvalidPokerRoundData_1100__Fun : global::haxe.lang.Function
	{
		public GameTableController_processInvalidPokerRoundData_1100__Fun(global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			this._gthis._delayedForceUpdateAction = null;
			this._gthis._forceUpdateTable = true;
			this._gthis.sendUpdatePokerRoundInfoRequest(new global::haxe.lang.Null<bool>(true, true));
			return null;
		}
		
	}
}
