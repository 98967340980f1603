namespace momo.ext.actions
{
	/// <summary>
	/// Runs the actions side by side and is done as soon as one of them is; the others are no longer
	/// stepped.
	/// </summary>
	public class AnyParallelAction : global::momo.ext.actions.AbstractActionBase
	{
		public AnyParallelAction(global::Array<object> actions)
		{
			this._actions = actions;
		}


		public global::Array<object> _actions;

		public override void Begin()
		{
			base.Begin();
			for (int i = 0; ( i < this._actions.length ) && !(this.IsDone); i++)
			{
				global::Evtero.Actions.AbstractAction action = ((global::Evtero.Actions.AbstractAction) (this._actions[i]) );
				action.Begin();
				if (action.IsDone)
				{
					this.End();
				}

			}

		}


		public override void Step(float elapsedMilliseconds)
		{
			for (int i = 0; ( i < this._actions.length ) && !(this.IsDone); i++)
			{
				global::Evtero.Actions.AbstractAction action = ((global::Evtero.Actions.AbstractAction) (this._actions[i]) );
				action.Step(elapsedMilliseconds);
				if (action.IsDone)
				{
					this.End();
				}

			}

		}

	}
}
