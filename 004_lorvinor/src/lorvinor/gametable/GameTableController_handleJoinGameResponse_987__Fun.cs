namespace lorvinor.gametable
{
	/// <summary>
	/// After a seat was taken: the features learn the player joined, and the round the join answered
	/// with (kept in place of the next answer) is taken at once.
	/// </summary>
	public class GameTableController_handleJoinGameResponse_987__Fun : global::haxe.lang.Function
	{
		public GameTableController_handleJoinGameResponse_987__Fun(global::lorvinor.data.dto.PlayerInTableDTO playerInTableDTO, global::lorvinor.data.dto.JoinGameResponseDTO joinResult, global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this.playerInTableDTO = playerInTableDTO;
			this.joinResult = joinResult;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.data.dto.PlayerInTableDTO playerInTableDTO;

		public global::lorvinor.data.dto.JoinGameResponseDTO joinResult;

		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Joined game ", global::haxe.lang.Runtime.toString(this.joinResult.pokerRound.GameId)), null, null);
			if (( this.playerInTableDTO != null ))
			{
				this._gthis.onJoinCurrentTable();
			}

			this._gthis.sendEarlyUpdatePokerRoundInfoRequest(true);
			return null;
		}
		
	}
}
