/*
 * Deferred call that sets a seat's action label on the captured GameTableViewController.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The seat's action label turns to the action that moves chips.
	/// </summary>
	public class GameTableViewController_chipsActionAnimation_1631__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// playerPos and actionType are ints copied when the closure is built, so a later call uses
		/// the values from that moment.
		/// </summary>
		public GameTableViewController_chipsActionAnimation_1631__Fun(int playerPos, int actionType, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.playerPos = playerPos;
			this.actionType = actionType;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.setActionForPlayer(this.playerPos, this.actionType);
			return null;
		}
		
		
		public int playerPos;
		
		public int actionType;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
