namespace lorvinor.gametable
{
	/// <summary>
	/// Turns the community card at the index face up, with the flip sound, when the action starts.
	/// </summary>
	public class GameTableViewController_communityCardFlipAnimation_1525__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_communityCardFlipAnimation_1525__Fun(int cardIndex, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.cardIndex = cardIndex;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::lorvinor.presenters.GameTableCardView card = ((global::lorvinor.presenters.GameTableCardView) (this._gthis._communityCards[this.cardIndex]) );
			this._gthis._gameTableSounds.communityCardFlipSound.Play();
			return card.flipAnimation();
		}
		
		
		public int cardIndex;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
