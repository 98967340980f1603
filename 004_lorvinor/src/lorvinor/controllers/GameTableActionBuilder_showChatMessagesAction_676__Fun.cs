/*
 * Zero-argument step that walks the captured players and asks the game scene to show a chat bubble
 * for each player that has text.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Each player's chat line of the round shows in a bubble at the seat.
	/// </summary>
	public class GameTableActionBuilder_showChatMessagesAction_676__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_showChatMessagesAction_676__Fun(global::Array<object> players, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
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
				// A null or empty ChatText shows no bubble, so only seats that have text change.
				if (( ( p.ChatText != null ) && ( p.ChatText.Length > 0 ) ))
				{
					this._gthis._gameScene.showChatMessage(p.tablePosition, p.ChatText, default(global::haxe.lang.Null<bool>));
				}
				
			}
			
			return null;
		}
		
		
		public global::Array<object> players;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
