/*
 * Deferred call: when invoked, it passes the pot amount captured at construction to updatePot and
 * returns null.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The pot changes to the amount.
	/// </summary>
	public class GameTableViewController_updatePotAction_1809__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_updatePotAction_1809__Fun(double pot, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.pot = pot;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.updatePot(this.pot);
			return null;
		}
		
		
		public double pot;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
