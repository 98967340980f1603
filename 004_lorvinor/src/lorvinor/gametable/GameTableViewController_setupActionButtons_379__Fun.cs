namespace lorvinor.gametable
{
	/// <summary>
	/// Makes the model of one action button; each button gets its own.
	/// </summary>
	public class GameTableViewController_setupActionButtons_379__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_setupActionButtons_379__Fun(global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return new global::lorvinor.gametable.actions.PokerActionModel();
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
