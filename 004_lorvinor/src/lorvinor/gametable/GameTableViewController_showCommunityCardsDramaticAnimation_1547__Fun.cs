namespace lorvinor.gametable
{
	/// <summary>
	/// Built when the action starts: the board is dealt street by street, the flop, then the turn and the river, with a COM_CARDS_HIGHLIGHT_DELAY pause before each of the last two.
	/// </summary>
	public class GameTableViewController_showCommunityCardsDramaticAnimation_1547__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_showCommunityCardsDramaticAnimation_1547__Fun(global::Array<int> cards, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.cards = cards;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::Array<object> actions = new global::Array<object>();
			actions.push(this._gthis.showCommunityCardsAnimation(this.cards.slice(0, new global::haxe.lang.Null<int>(3, true))));
			actions.push(new global::Evtero.Actions.Interval.EmptyIntervalAction(global::lorvinor.gametable.GameTableViewController.COM_CARDS_HIGHLIGHT_DELAY));
			actions.push(this._gthis.showCommunityCardsAnimation(this.cards.slice(0, new global::haxe.lang.Null<int>(4, true))));
			actions.push(new global::Evtero.Actions.Interval.EmptyIntervalAction(global::lorvinor.gametable.GameTableViewController.COM_CARDS_HIGHLIGHT_DELAY));
			actions.push(this._gthis.showCommunityCardsAnimation(this.cards));
			return new global::momo.ext.actions.SingleFrameSequence(actions);
		}
		
		
		public global::Array<int> cards;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
