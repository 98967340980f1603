/*
 * Returns a composite action rather than running the animation itself. The one exception is the
 * gather sound, which plays at the moment the closure is invoked.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Built when the action starts: every seat's bet slides into the pot, each MIN_CHIPS_HANDOFF_ANIM_DELAY after the one before, with the gather sound, then the pot shows the amount.
	/// </summary>
	public class GameTableViewController_collectPotAnimation_1695__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_collectPotAnimation_1695__Fun(double potAmount, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.potAmount = potAmount;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::Array<object> players = this._gthis._playerViewControllers;
			// The array has one slot per entry of _playerViewControllers, so each seat gets its
			// own delayed handoff.
			global::Evtero.Actions.AbstractAction[] handoffs = new global::Evtero.Actions.AbstractAction[players.length];
			int i = 0;
			while (( i < players.length ))
			{
				global::lorvinor.gametable.players.IPlayerViewController player = ((global::lorvinor.gametable.players.IPlayerViewController) (players[i]) );
				// Delays grow linearly with the seat index. With a delay d, seat 0 starts at once,
				// seat 1 after d and seat 3 after 3d.
				global::Evtero.Actions.Interval.EmptyIntervalAction delay = new global::Evtero.Actions.Interval.EmptyIntervalAction(( i * global::lorvinor.gametable.GameTableViewController.MIN_CHIPS_HANDOFF_ANIM_DELAY ));
				// Every handoff targets the same view.chip0, and each seat's delay and handoff run
				// as its own SingleFrameSequence.
				handoffs[i] = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{delay, player.handoffChipsAnimation(this._gthis.view.chip0)}));
				++i;
			}
			
			this._gthis._gameTableSounds.chipsGatheredToPotSound.Play();
			// The pot amount is updated only after the Parallel of all handoffs, so the new total
			// appears once the last seat's chips have moved.
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{new global::Evtero.Actions.Parallel(handoffs), this._gthis.updatePotAction(this.potAmount)}));
		}
		
		
		public double potAmount;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
