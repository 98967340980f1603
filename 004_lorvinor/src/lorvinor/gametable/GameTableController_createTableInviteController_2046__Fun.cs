namespace lorvinor.gametable
{
	/// <summary>
	/// The game friends are invited to: the one at this table now.
	/// </summary>
	public class GameTableController_createTableInviteController_2046__Fun : global::haxe.lang.Function
	{
		public GameTableController_createTableInviteController_2046__Fun(global::lorvinor.gametable.GameTableController _gthis) : base(0, 1)
		{
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override double __hx_invoke0_f()
		{
			return this._gthis._gameTableProcessor.gameTableState.gameId;
		}
		
	}
}
