namespace momo.ext.actions
{
	/// <summary>
	/// Runs the actions one after another; an action that is done as it begins lets the next one
	/// begin in the same frame.
	/// </summary>
	public class SingleFrameSequence : global::momo.ext.actions.AbstractActionBase
	{
		public SingleFrameSequence(global::Array<object> actions)
		{
			global::Evtero.Actions.AbstractAction[] list = new global::Evtero.Actions.AbstractAction[actions.length];
			for (int i = 0; i < list.Length; i++)
			{
				list[i] = ((global::Evtero.Actions.AbstractAction) (actions[i]) );
			}

			this._sequence = new global::Evtero.Actions.Sequence(list);
		}


		public global::Evtero.Actions.Sequence _sequence;

		public override void Begin()
		{
			base.Begin();
			this._sequence.Begin();
			if (this._sequence.IsDone)
			{
				this.End();
			}

		}


		public override void Step(float elapsedMilliseconds)
		{
			this._sequence.Step(elapsedMilliseconds);
			if (this._sequence.IsDone)
			{
				this.End();
			}

		}


		/// <summary>
		/// Ending early ends the actions still to run, in order.
		/// </summary>
		public override void End()
		{
			if (this.IsDone)
			{
				return;
			}

			if (!(this._sequence.IsRunning || this._sequence.IsDone))
			{
				this._sequence.Begin();
			}

			this._sequence.End();
			base.End();
		}

	}
}
