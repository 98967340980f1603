namespace lorvinor.gametable.players {
	/// <summary>
	/// Builds the reveal when it starts: the seat's cards take the faces of the given ids (a missing
	/// or negative id stays face down) and flip, then the seat's own flip animation and, where a seat
	/// has one, its additional reveal action run.
	/// </summary>
	public class GameTableDefaultPlayerViewController_revealCardsAction_696__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_revealCardsAction_696__Fun(global::Array<int> cards, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.cards = cards;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._model.cards = this.cards;
			if (( this.cards != null )) {
				int i = 0;
				while (( i < this._gthis._cardHolders.length )) {
					global::Evtero.Scene.V3.ContainerNode holder = ((global::Evtero.Scene.V3.ContainerNode) (this._gthis._cardHolders[i]) );
					global::lorvinor.presenters.GameTableCardView cardView = holder.FindById<global::lorvinor.presenters.GameTableCardView>(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController.CARD_VIEW_NAME);
					if (( ( cardView != null ) && ( i < this.cards.length ) && ( this.cards[i] >= 0 ) )) {
						cardView.setUniqueCardId(this.cards[i]);
						cardView.sceneCards_Flip();
					}
					
					i++;
				}
				
			}
			
			global::Evtero.Actions.AbstractAction flip = this._gthis.flipAnimation();
			global::Evtero.Actions.AbstractAction additional = this._gthis.getAdditionalRevealCardsAction(this.cards);
			if (( additional == null )) {
				return flip;
			}
			
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{flip, additional}));
		}
		
		
		public global::Array<int> cards;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
