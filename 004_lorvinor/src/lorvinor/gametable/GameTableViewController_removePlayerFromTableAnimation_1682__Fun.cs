namespace lorvinor.gametable
{
	/// <summary>
	/// Once the leaver's chips are in the pot, the seat is cleared and becomes free.
	/// </summary>
	public class GameTableViewController_removePlayerFromTableAnimation_1682__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_removePlayerFromTableAnimation_1682__Fun(int playerPosition, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.playerPosition = playerPosition;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			((global::lorvinor.gametable.players.IPlayerViewController) (this._gthis._playerViewControllers[this.playerPosition]) ).clearViews();
			this._gthis.removePlayerFromTable(this.playerPosition);
			return null;
		}
		
		
		public int playerPosition;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
