namespace lorvinor.controllers
{
	/// <summary>
	/// The finished round has been shown: the table's features registered with the table model hear that the hand is over, and whether the user played it.
	/// </summary>
	public class GameTableActionBuilder_updateGameSceneAction_120__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_updateGameSceneAction_120__Fun(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.pokerRoundInfo = pokerRoundInfo;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.data.dto.PlayerInTableDTO user = this._gthis._gameTableProcessor.getCurrentUserInfo(this.pokerRoundInfo.Players);
			bool isUserActive = ( ( user != null ) && user.HasCards );
			global::Array<object> features = this._gthis._gameTableModel._features;
			int i = 0;
			while (( i < features.length ))
			{
				global::haxe.lang.Runtime.callField(features[i], "onHandFinished", 688349632, new global::Array<object>(new object[]{isUserActive}));
				++i;
			}
			
			return null;
		}
		
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
