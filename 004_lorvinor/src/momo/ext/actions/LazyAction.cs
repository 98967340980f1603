/*
 * Puts off building an action until it starts. Begin calls the factory and starts the result, Step
 * forwards time to it, and End ends it once.
 */
namespace momo.ext.actions
{
	/// <summary>
	/// Builds its action only as it begins, with the factory, and runs it.
	/// </summary>
	public class LazyAction : global::momo.ext.actions.AbstractActionBase
	{
		public LazyAction(global::haxe.lang.Function factory)
		{
			this._factory = factory;
		}


		public global::haxe.lang.Function _factory;

		public global::Evtero.Actions.AbstractAction _action;

		public override void Begin()
		{
			base.Begin();
			// The factory runs each time Begin runs, so every begin gets a freshly built action.
			this._action = ((global::Evtero.Actions.AbstractAction) (this._factory.__hx_invoke0_o()) );
			this._action.Begin();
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
			if (this.IsDone)
			{
				return;
			}

			// An End that comes before any Begin has no inner action to end.
			if (( this._action != null ))
			{
				this._action.End();
			}

			base.End();
		}

	}
}
