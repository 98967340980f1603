namespace lorvinor.gametable.players {
	/// <summary>
	/// Handles the bubble's cards as flipped, as the bubble's own flip event would (its flip sound).
	/// </summary>
	public class GameTableDefaultPlayerViewController_showCardsAnimation_765__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_showCardsAnimation_765__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.onShowCardsEvent("bubbleCardsFlip");
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
