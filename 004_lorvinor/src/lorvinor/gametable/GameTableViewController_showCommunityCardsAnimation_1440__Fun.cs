/*
 * Compares the requested cards with the cards already on the table and builds steps only for the
 * difference, so cards already shown are never animated again.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Built when the action starts: each card not yet on the table appears in turn, SHOW_CARDS_ANIM_DELAY apart, then the flop cards that came face down are turned after FLIP_CARD_ANIM_DELAY.
	/// </summary>
	public class GameTableViewController_showCommunityCardsAnimation_1440__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_showCommunityCardsAnimation_1440__Fun(global::Array<int> cards, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.cards = cards;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// shown is read before _model.cards is replaced, and only indices from shown up to the
			// end animate. Example: with shown 0 and three cards, the steps are appear 0, delay,
			// appear 1, delay, appear 2.
			int shown = this._gthis._communityCards.length;
			this._gthis._model.cards = this.cards;
			global::Array<object> actions = new global::Array<object>();
			int i = shown;
			while (( i < this.cards.length ))
			{
				// The delay goes only between new cards, never before the first one.
				if (( i > shown ))
				{
					actions.push(new global::Evtero.Actions.Interval.EmptyIntervalAction(global::lorvinor.gametable.GameTableViewController.SHOW_CARDS_ANIM_DELAY));
				}
				
				actions.push(this._gthis.communityCardAppearAnimation(i, this.cards[i]));
				++i;
			}
			
			global::Array<object> flips = new global::Array<object>();
			// Only indices 1 and 2 are checked, and a flip is added only for those not yet shown
			// and present in cards; index 0 never flips. Example: with shown 0 and five cards, 1
			// and 2 flip; with shown 3, nothing flips.
			int flopCard = 1;
			while (( flopCard <= 2 ))
			{
				if (( ( flopCard >= shown ) && ( flopCard < this.cards.length ) ))
				{
					flips.push(this._gthis.communityCardFlipAnimation(flopCard));
				}
				
				++flopCard;
			}
			
			if (( flips.length > 0 ))
			{
				// The flips are copied into a typed array because Parallel takes AbstractAction
				// elements.
				global::Evtero.Actions.AbstractAction[] flipActions = new global::Evtero.Actions.AbstractAction[flips.length];
				int j = 0;
				while (( j < flips.length ))
				{
					flipActions[j] = ((global::Evtero.Actions.AbstractAction) (flips[j]) );
					++j;
				}
				
				// The flips run together, once, after every appear step and a single
				// FLIP_CARD_ANIM_DELAY.
				actions.push(new global::Evtero.Actions.Interval.EmptyIntervalAction(global::lorvinor.gametable.GameTableViewController.FLIP_CARD_ANIM_DELAY));
				actions.push(new global::Evtero.Actions.Parallel(flipActions));
			}
			
			// When cards adds nothing new and no flip is due, an EmptyAction is returned in place
			// of an empty sequence.
			if (( actions.length == 0 ))
			{
				return new global::momo.ext.actions.EmptyAction();
			}
			
			return new global::momo.ext.actions.SingleFrameSequence(actions);
		}
		
		
		public global::Array<int> cards;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
