/*
 * Wraps an action so a signal can cut it short. Begin subscribes End once to the cancel signal and
 * starts the inner action. Step forwards time to it. End unsubscribes, ends the inner action and
 * finishes the wrapper.
 */
namespace momo.ext.actions
{
	/// <summary>
	/// Runs the action; when the cancel signal fires first, the action is ended at once.
	/// </summary>
	public class CancellableAction : global::momo.ext.actions.AbstractActionBase
	{
		public CancellableAction(global::Evtero.Actions.AbstractAction action, global::momo.signals.SignalBase0 cancel)
		{
			this._action = action;
			this._cancel = cancel;
		}


		public global::Evtero.Actions.AbstractAction _action;

		public global::momo.signals.SignalBase0 _cancel;

		public override void Begin()
		{
			base.Begin();
			this._cancel.addOnce(new global::haxe.lang.Closure(this, "End", 3455931));
			this._action.Begin();
			// Covers inner actions that finish within Begin; without this check they would never
			// reach the check in Step.
			if (this._action.IsDone)
			{
				this.End();
			}

		}


		public override void Step(float elapsedMilliseconds)
		{
			this._action.Step(elapsedMilliseconds);
			if (this._action.IsDone)
			{
				this.End();
			}

		}


		public override void End()
		{
			// End can come from the signal, from Step or from outside; this guard makes every call
			// after the first do nothing.
			if (this.IsDone)
			{
				return;
			}

			this._cancel.remove(new global::haxe.lang.Closure(this, "End", 3455931));
			this._action.End();
			base.End();
		}

	}
}
