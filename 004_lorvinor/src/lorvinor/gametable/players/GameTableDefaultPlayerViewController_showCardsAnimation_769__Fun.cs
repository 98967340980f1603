namespace lorvinor.gametable.players {
	/// <summary>
	/// Shows the seat's hand in the show-cards bubble, with the hand name the model holds.
	/// </summary>
	public class GameTableDefaultPlayerViewController_showCardsAnimation_769__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_showCardsAnimation_769__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.showCardsMessage(this._gthis._model.cards, this._gthis._model.handName);
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
