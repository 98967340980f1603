namespace lorvinor.gametable
{
	/// <summary>
	/// Built when the action starts: the winning hand's cards light up, the others dim, the hand's name shows, and it stays for COM_CARDS_HIGHLIGHT_DELAY.
	/// </summary>
	public class GameTableViewController_highlightCommunityCardsAction_1729__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_highlightCommunityCardsAction_1729__Fun(string handName, global::Array<int> bestCardIndices, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.handName = handName;
			this.bestCardIndices = bestCardIndices;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.higlightTableCards(this.bestCardIndices);
			this._gthis.showWinCombinationName(this.handName);
			return new global::Evtero.Actions.Interval.EmptyIntervalAction(global::lorvinor.gametable.GameTableViewController.COM_CARDS_HIGHLIGHT_DELAY);
		}
		
		
		public string handName;
		
		public global::Array<int> bestCardIndices;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
