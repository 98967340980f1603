namespace lorvinor.gametable
{
	/// <summary>
	/// The card is put in its holder, counted among the community cards, and appears with the deal sound.
	/// </summary>
	public class GameTableViewController_communityCardAppearAnimation_1491__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_communityCardAppearAnimation_1491__Fun(global::Evtero.Scene.V3.ContainerNode holder, global::lorvinor.presenters.GameTableCardView card, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.holder = holder;
			this.card = card;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.holder.AddChild(this.card);
			this._gthis._communityCards.push(this.card);
			this.card.sceneCards_Show();
			this._gthis._gameTableSounds.communityCardDealSound.Play();
			return null;
		}
		
		
		public global::Evtero.Scene.V3.ContainerNode holder;
		
		public global::lorvinor.presenters.GameTableCardView card;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
