namespace lorvinor.controllers
{
	/// <summary>
	/// The server refused the user's fold: the fold label goes and the user's seat is back in the hand.
	/// </summary>
	public class GameTableActionBuilder_undofakeActionAnimation_663__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_undofakeActionAnimation_663__Fun(global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._gameScene.setActionForPlayer(0, 0);
			this._gthis._gameScene.updatePlayerViewState(0, global::lorvinor.gametable.players.PlayerViewState.REGULAR);
			return null;
		}
		
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
