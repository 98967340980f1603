namespace lorvinor.gametable
{
	/// <summary>
	/// The seat shows the fold label and turns to its folded state before its cards go to the dealer.
	/// </summary>
	public class GameTableViewController_foldActionAnimation_1661__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_foldActionAnimation_1661__Fun(int playerPos, global::lorvinor.gametable.players.IPlayerViewController this1) : base(0, 0)
		{
			this.playerPos = playerPos;
			this.this1 = this1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.this1.showActionLabel(4);
			this.this1.set_playerState(global::lorvinor.gametable.players.PlayerViewState.FOLD);
			return null;
		}
		
		
		public int playerPos;
		
		public global::lorvinor.gametable.players.IPlayerViewController this1;
		
	}
}
