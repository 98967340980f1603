namespace lorvinor.gametable.players {
	/// <summary>
	/// Adds the dealt card to its holder and switches it to the small face before it flies in.
	/// </summary>
	public class GameTableDefaultPlayerViewController_receiveCardsAnimation_671__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_receiveCardsAnimation_671__Fun(global::Evtero.Scene.V3.ContainerNode parent, global::lorvinor.presenters.GameTableCardView card) : base(0, 0) {
			this.parent = parent;
			this.card = card;
		}
		
		
		public override object __hx_invoke0_o() {
			this.parent.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this.card) ));
			this.card.sceneCards_ShowSmall();
			return default(object);
		}
		
		
		public global::Evtero.Scene.V3.ContainerNode parent;
		
		public global::lorvinor.presenters.GameTableCardView card;
		
	}
}
