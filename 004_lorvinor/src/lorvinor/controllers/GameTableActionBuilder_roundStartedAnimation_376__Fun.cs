/*
 * Zero-argument step that holds the round info and, when invoked, logs the round's id and then
 * starts the dealer's card animation on the scene view.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The round starts: the dealer deals the cards out.
	/// </summary>
	public class GameTableActionBuilder_roundStartedAnimation_376__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_roundStartedAnimation_376__Fun(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.pokerRoundInfo = pokerRoundInfo;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The log line comes before the animation, so it marks the point where the round began
			// in the log.
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("ROUND STARTED #", global::Std.@string(this.pokerRoundInfo.id)), default(global::haxe.lang.Null<object>), null);
			this._gthis._gameScene.view.dealer_CardsDistribution();
			return null;
		}
		
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
