/*
 * Deferred step that holds the new players and the action builder; when it is invoked with no
 * arguments it hands those players to the builder's addPlayers.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The players take their seats, with the join sound.
	/// </summary>
	public class GameTableActionBuilder_addPlayersAction_221__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_addPlayersAction_221__Fun(global::Array<object> newPlayers, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.newPlayers = newPlayers;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The second argument is an empty nullable, which leaves that choice to addPlayers.
			this._gthis.addPlayers(this.newPlayers, default(global::haxe.lang.Null<bool>));
			return null;
		}
		
		
		public global::Array<object> newPlayers;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
