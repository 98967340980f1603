namespace lorvinor.gametable
{
	/// <summary>
	/// With the win shown, the folded seats come back to their regular state.
	/// </summary>
	public class GameTableViewController_winAnimation_1781__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_winAnimation_1781__Fun(global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.updateAllFoldedPlayersToRegular();
			return null;
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
