namespace lorvinor.gametable
{
	/// <summary>
	/// Built when the action starts: the seat shows the check label and plays its check.
	/// </summary>
	public class GameTableViewController_checkActionAnimation_1644__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_checkActionAnimation_1644__Fun(int playerPos, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.playerPos = playerPos;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.setActionForPlayer(this.playerPos, 1);
			return ((global::lorvinor.gametable.players.IPlayerViewController) (this._gthis._playerViewControllers[this.playerPos]) ).checkAction();
		}
		
		
		public int playerPos;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
