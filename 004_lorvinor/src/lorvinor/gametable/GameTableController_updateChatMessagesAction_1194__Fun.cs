namespace lorvinor.gametable
{
	/// <summary>
	/// A player wrote in the chat since the last line shown (their last message is newer): the chat
	/// is asked for, unless it already is.
	/// </summary>
	public class GameTableController_updateChatMessagesAction_1194__Fun : global::haxe.lang.Function
	{
		public GameTableController_updateChatMessagesAction_1194__Fun(global::Array<object> players, global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this.players = players;
			this._gthis = _gthis;
		}
		
		
		public global::Array<object> players;

		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			if (( ( this.players == null ) || this._gthis._isGetChatInProgress ))
			{
				return null;
			}

			int index = 0;
			while (( index < this.players.length ))
			{
				global::lorvinor.data.dto.PlayerInTableDTO player = ((global::lorvinor.data.dto.PlayerInTableDTO) (this.players[index]) );
				++index;
				if (( ( player.PokerPlayerId != this._gthis._userDataProvider.userId ) && ( player.LastMessage > this._gthis._lastProceededMessage ) ))
				{
					this._gthis.requestGetChat();
					break;
				}
			}
			return null;
		}
		
	}
}
