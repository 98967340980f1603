/*
 * Deferred call: it stores the captured cards in the seat's _model and then redraws them with
 * forceUpdateCards. Both steps use the same array, so the model and the view hold the same hand.
 */
namespace lorvinor.gametable.players {
	/// <summary>
	/// Puts the shown hand on the seat's cards, face up.
	/// </summary>
	public class GameTableDefaultPlayerViewController_showCardsAnimation_744__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_showCardsAnimation_744__Fun(global::Array<int> cards, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.cards = cards;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._model.cards = this.cards;
			this._gthis.forceUpdateCards(this.cards);
			return default(object);
		}
		
		
		public global::Array<int> cards;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
