namespace lorvinor.gametable
{
	/// <summary>
	/// A hand finished: the target list counts it (places and points), telling the table when its
	/// animation starts and when it is done.
	/// </summary>
	public class GameTableController_updatePokerRound_1132__Fun : global::haxe.lang.Function
	{
		public GameTableController_updatePokerRound_1132__Fun(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this.pokerRoundInfo = pokerRoundInfo;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;

		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			this._gthis._targetListController.updateAfterHand(this.pokerRoundInfo, new global::haxe.lang.Closure(this._gthis, "onTargetListAnimationStated", 509529257), new global::haxe.lang.Closure(this._gthis, "onTargetListUpdateFinished", 533307785));
			return null;
		}
		
	}
}
