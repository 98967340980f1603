namespace lorvinor.controllers
{
	/// <summary>
	/// The end of joining a game by its id: the poker round of that game (to show the table with), or the error the server answered with.
	/// </summary>
	public class JoinGameResult : global::haxe.lang.HxObject
	{
		public JoinGameResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public JoinGameResult(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			global::lorvinor.controllers.JoinGameResult.__hx_ctor_pf_controllers_JoinGameResult(this, pokerRoundInfo, error);
		}
		
		
		public static void __hx_ctor_pf_controllers_JoinGameResult(global::lorvinor.controllers.JoinGameResult __hx_this, global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			__hx_this.pokerRoundInfo = pokerRoundInfo;
			__hx_this.error = error;
		}
		
		
		/// <summary>
		/// Null when the server refused.
		/// </summary>
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;
		
		public global::lorvinor.servercommunication.commerrors.PFCommError error;
	}
}
