/*
 * Deferred call: when invoked, it sets the user's seat to the balance captured at construction
 * through forceUpdateTotalChips, whatever total the seat showed before.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The user's seat shows the new chip total.
	/// </summary>
	public class GameTableViewController_updateUserBalanceAction_1422__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_updateUserBalanceAction_1422__Fun(double balance, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.balance = balance;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.get_userViewController().forceUpdateTotalChips(this.balance);
			return null;
		}
		
		
		public double balance;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
