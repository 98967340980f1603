namespace lorvinor.gametable
{
	/// <summary>
	/// Sets up the user's seat before it initializes: table position 0, the table's first-session
	/// tooltip player and the table view its tooltips play on.
	/// </summary>
	public class GameTableViewController_createUserViewController_472__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_createUserViewController_472__Fun(global::lorvinor.gametable.GameTableViewController _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.gametable.players.GameTableUserViewController controller = ((global::lorvinor.gametable.players.GameTableUserViewController) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			controller.setPosition(0).setTooltipActionPlayer(this._gthis._ftueTooltipsActionPlayer).setTableNode(this._gthis.view);
			return null;
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
