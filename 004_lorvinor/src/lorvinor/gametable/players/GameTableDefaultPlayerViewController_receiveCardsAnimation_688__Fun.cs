namespace lorvinor.gametable.players {
	/// <summary>
	/// Leaves the dealt card face down once it has arrived: an opponent's cards stay hidden until
	/// they are revealed.
	/// </summary>
	public class GameTableDefaultPlayerViewController_receiveCardsAnimation_688__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_receiveCardsAnimation_688__Fun(global::lorvinor.presenters.GameTableCardView card) : base(0, 0) {
			this.card = card;
		}
		
		
		public override object __hx_invoke0_o() {
			this.card.sceneCards_BackSmall();
			return default(object);
		}
		
		
		public global::lorvinor.presenters.GameTableCardView card;
		
	}
}
