/*
 * Zero-argument step that holds a list of table positions and clears each seat in turn through the
 * builder's game scene when invoked.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The seats at these positions become free.
	/// </summary>
	public class GameTableActionBuilder_removePlayersAction_212__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_removePlayersAction_212__Fun(global::Array<int> leavedPlayers, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.leavedPlayers = leavedPlayers;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			int i = 0;
			while (( i < this.leavedPlayers.length ))
			{
				// Each entry is a table position, not a player id; an empty list frees no seat.
				this._gthis._gameScene.removePlayerFromTable(this.leavedPlayers[i]);
				++i;
			}
			
			return null;
		}
		
		
		public global::Array<int> leavedPlayers;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
