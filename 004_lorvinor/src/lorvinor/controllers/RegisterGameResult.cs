namespace lorvinor.controllers
{
	/// <summary>
	/// The end of a table registration: the poker round the server seated the player at (to show the table with), or the error it answered with.
	/// </summary>
	public class RegisterGameResult : global::haxe.lang.HxObject
	{
		public RegisterGameResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RegisterGameResult(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			global::lorvinor.controllers.RegisterGameResult.__hx_ctor_pf_controllers_RegisterGameResult(this, pokerRoundInfo, error);
		}
		
		
		public static void __hx_ctor_pf_controllers_RegisterGameResult(global::lorvinor.controllers.RegisterGameResult __hx_this, global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.servercommunication.commerrors.PFCommError error)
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
