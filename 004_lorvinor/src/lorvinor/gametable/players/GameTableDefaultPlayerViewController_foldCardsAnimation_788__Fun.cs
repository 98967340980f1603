/*
 * Only card views found by CARD_VIEW_NAME inside _cardHolders take part in the fold. The dealer
 * node is the shared target of every move.
 */
namespace lorvinor.gametable.players {
	/// <summary>
	/// Builds the fold when it starts: each card the seat holds falls and flies to the dealer over
	/// FOLD_ANIM_DURATION, FOLD_ANIM_DELAY after the one before. The card views stay until
	/// removeCards clears the holders.
	/// </summary>
	public class GameTableDefaultPlayerViewController_foldCardsAnimation_788__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_foldCardsAnimation_788__Fun(global::Evtero.Scene.V3.AbstractNode dealer, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.dealer = dealer;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			global::Array<object> actions = new global::Array<object>();
			int i = 0;
			// A holder with no card view adds nothing to the sequence, not even a delay.
			while (( i < this._gthis._cardHolders.length )) {
				global::Evtero.Scene.V3.ContainerNode holder = ((global::Evtero.Scene.V3.ContainerNode) (this._gthis._cardHolders[i]) );
				i++;
				global::lorvinor.presenters.GameTableCardView card = holder.FindById<global::lorvinor.presenters.GameTableCardView>(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController.CARD_VIEW_NAME);
				if (( card != null )) {
					global::evtero.ext.actions.MoveToObjectV3 move = new global::evtero.ext.actions.MoveToObjectV3(((global::Evtero.Scene.V3.AbstractNode) (card) ), this.dealer);
					((global::Evtero.Actions.Interval.AbstractIntervalAction) (move) ).DurationInMilliseconds = global::lorvinor.gametable.players.GameTableDefaultPlayerViewController.FOLD_ANIM_DURATION;
					// Linear interpolation carries the card to the dealer at a steady rate.
					move.InterpolateFunction = global::Evtero.Vector2D.LinearInterpolationDelegate;
					// Each card's steps run in order: wait FOLD_ANIM_DELAY, call sceneCards_Fall,
					// then move, so even the first card waits. Example: two cards give delay,
					// fall, move, delay, fall, move.
					actions.push(new global::Evtero.Actions.Interval.EmptyIntervalAction(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController.FOLD_ANIM_DELAY));
					// The Closure binds sceneCards_Fall to this card by name and hash, so the fall
					// starts just before that card's move.
					actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(card, "sceneCards_Fall", 662491491), default(global::haxe.lang.Null<bool>)));
					actions.push(move);
				}
				
			}
			
			// When no card view is found, the sequence is built from an empty list.
			return new global::momo.ext.actions.SingleFrameSequence(actions);
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode dealer;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
