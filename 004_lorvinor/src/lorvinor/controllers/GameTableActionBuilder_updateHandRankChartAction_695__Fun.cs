/*
 * Zero-argument step that holds the players and the game mode; when invoked, it finds the current
 * user through the table processor and updates the hand rank chart.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The hand rank chart selects the user's hand, or none when the user holds no cards.
	/// </summary>
	public class GameTableActionBuilder_updateHandRankChartAction_695__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_updateHandRankChartAction_695__Fun(global::Array<object> players, string gameMode, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.players = players;
			this.gameMode = gameMode;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.data.dto.PlayerInTableDTO user = this._gthis._gameTableProcessor.getCurrentUserInfo(this.players);
			// A missing user and a user without cards both lead to clearing the chart.
			if (( ( user != null ) && user.HasCards ))
			{
				// handIdFromScore turns the user's score, under the captured game mode, into the
				// chart's hand id.
				this._gthis._handRankChart.selectHand(global::lorvinor.utils.GameUtils.handIdFromScore(user.Score, this.gameMode));
			}
			else
			{
				this._gthis._handRankChart.unselectAll();
			}
			
			return null;
		}
		
		
		public global::Array<object> players;
		
		public string gameMode;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
