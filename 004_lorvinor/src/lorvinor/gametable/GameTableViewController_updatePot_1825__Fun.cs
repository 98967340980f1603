namespace lorvinor.gametable
{
	/// <summary>
	/// The old pot has faded out: the new amount is written and the pot appears again.
	/// </summary>
	public class GameTableViewController_updatePot_1825__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_updatePot_1825__Fun(double pot, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.pot = pot;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.changePotValue(this.pot);
			this._gthis.view.potContainer_Appear();
			return null;
		}
		
		
		public double pot;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
