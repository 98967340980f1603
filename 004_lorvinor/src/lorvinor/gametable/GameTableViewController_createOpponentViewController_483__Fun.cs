namespace lorvinor.gametable
{
	/// <summary>
	/// Sets up an opponent's seat before it initializes: its place among the opponents, which
	/// decides where its shown cards go, and the table view.
	/// </summary>
	public class GameTableViewController_createOpponentViewController_483__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_createOpponentViewController_483__Fun(int position, global::lorvinor.gametable.GameTableViewController _gthis) : base(1, 0)
		{
			this.position = position;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.gametable.players.GameTableOpponentViewController controller = ((global::lorvinor.gametable.players.GameTableOpponentViewController) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			controller.setPosition(this.position).setTableNode(this._gthis.view);
			return null;
		}
		
		
		public int position;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
