namespace lorvinor.controllers
{
	/// <summary>
	/// The end of continuing the game the player was still in: its current poker round and the
	/// chat said so far (to show the table with), or the error the server answered with.
	/// </summary>
	public class ContinueGameResult : global::haxe.lang.HxObject
	{
		public ContinueGameResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ContinueGameResult(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.data.dto.GetChatResponseDTO chat, global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			global::lorvinor.controllers.ContinueGameResult.__hx_ctor_pf_controllers_ContinueGameResult(this, pokerRoundInfo, chat, error);
		}
		
		
		public static void __hx_ctor_pf_controllers_ContinueGameResult(global::lorvinor.controllers.ContinueGameResult __hx_this, global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.data.dto.GetChatResponseDTO chat, global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			__hx_this.pokerRoundInfo = pokerRoundInfo;
			__hx_this.chat = chat;
			__hx_this.error = error;
		}
		
		
		/// <summary>
		/// Null when the game could not be continued.
		/// </summary>
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;
		
		/// <summary>
		/// Null when the chat could not be read; the table then shows the old lines again.
		/// </summary>
		public global::lorvinor.data.dto.GetChatResponseDTO chat;
		
		public global::lorvinor.servercommunication.commerrors.PFCommError error;
	}
}
