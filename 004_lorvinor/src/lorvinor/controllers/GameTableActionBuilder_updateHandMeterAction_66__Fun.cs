/*
 * Zero-argument step that holds the hand info, the players and the game mode, and passes all three
 * to the builder's updateHandMeter when it is invoked.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The user's hand meter shows the hand's strength and name when the sequence reaches it.
	/// </summary>
	public class GameTableActionBuilder_updateHandMeterAction_66__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_updateHandMeterAction_66__Fun(global::Array<object> players, global::lorvinor.data.dto.HandOMeterDTO handInfo, string gameMode, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.players = players;
			this.handInfo = handInfo;
			this.gameMode = gameMode;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The argument order differs from the fields' order: hand info first, then players,
			// then mode.
			this._gthis.updateHandMeter(this.handInfo, this.players, this.gameMode);
			return null;
		}
		
		
		public global::Array<object> players;
		
		public global::lorvinor.data.dto.HandOMeterDTO handInfo;
		
		public string gameMode;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
