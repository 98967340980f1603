/*
 * Walks the captured PokerGameMessageDTO array and asks the view controller to show a cards bubble
 * for each message that qualifies.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The cards players showed after the hand, each in a bubble at that player's seat.
	/// </summary>
	public class GameTableController_updateGameMessages_1223__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// base(0, 0) marks a function with no arguments; the array and the controller are fixed at
		/// construction.
		/// </summary>
		public GameTableController_updateGameMessages_1223__Fun(global::Array<object> pokerGameMessages, global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this.pokerGameMessages = pokerGameMessages;
			this._gthis = _gthis;
		}
		
		
		public global::Array<object> pokerGameMessages;

		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			int index = 0;
			while (( index < this.pokerGameMessages.length ))
			{
				global::lorvinor.data.dto.PokerGameMessageDTO message = ((global::lorvinor.data.dto.PokerGameMessageDTO) (this.pokerGameMessages[index]) );
				// The index is advanced before the checks, so a skipped message cannot stall the
				// loop.
				++index;
				// playerId arrives as a string and is parsed to a double, which is the type
				// getPlayerPositionById takes and the type compared with _userDataProvider.userId.
				double playerId = global::Std.parseFloat(message.playerId);
				int playerPosition = this._gthis._gameTableProcessor.getPlayerPositionById(playerId);
				// A message is shown only when it has a seat position of 0 or more, belongs to a
				// player other than the local user, and has non-null content.
				if (( ( playerPosition >= 0 ) && ( playerId != this._gthis._userDataProvider.userId ) && ( message.content != null ) ))
				{
					this._gthis._gameViewController.showPlayerCardsBubble(playerPosition, message.content, message.playerScore, message.gameMode);
				}
			}
			return null;
		}
		
	}
}
