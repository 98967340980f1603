namespace lorvinor.controllers
{
	/// <summary>
	/// Each seat takes its player's chips and whether the player is in the hand; an opponent left out with no chips plays the off-table sound.
	/// </summary>
	public class GameTableActionBuilder_syncPlayersAction_360__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_syncPlayersAction_360__Fun(global::Array<object> players, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.players = players;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			int i = 0;
			while (( i < this.players.length ))
			{
				global::lorvinor.data.dto.PlayerInTableDTO p = ((global::lorvinor.data.dto.PlayerInTableDTO) (this.players[i]) );
				++i;
				this._gthis._gameScene.forceUpdatePlayerState(p.tablePosition, p.Stack, p.HasCards, new global::haxe.lang.Null<bool>(true, true));
			}
			
			return null;
		}
		
		
		public global::Array<object> players;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
