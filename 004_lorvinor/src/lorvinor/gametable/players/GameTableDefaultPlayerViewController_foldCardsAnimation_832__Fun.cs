/*
 * Deferred call: it makes fadeAnimation the action of _foldActionActivator and then starts the
 * activator. The action is set before Start, so the activator runs this fold and not whatever
 * action it held before.
 */
namespace lorvinor.gametable.players {
	/// <summary>
	/// Starts the fold on the seat's own activator, so removeCards can end it early.
	/// </summary>
	public class GameTableDefaultPlayerViewController_foldCardsAnimation_832__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_foldCardsAnimation_832__Fun(global::momo.ext.actions.LazyAction fadeAnimation, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.fadeAnimation = fadeAnimation;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._foldActionActivator.Action = ((global::Evtero.Actions.AbstractAction) (this.fadeAnimation) );
			this._gthis._foldActionActivator.Start();
			return default(object);
		}
		
		
		public global::momo.ext.actions.LazyAction fadeAnimation;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
