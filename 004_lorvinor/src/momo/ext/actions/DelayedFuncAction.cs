namespace momo.ext.actions
{
	/// <summary>
	/// Calls the function once the delay (milliseconds) has passed, and is then done; ended
	/// earlier, it calls the function then. Skipped, it is done without calling it.
	/// </summary>
	public class DelayedFuncAction : global::Evtero.Actions.Interval.AbstractIntervalAction
	{
		public DelayedFuncAction(global::haxe.lang.Function func, double delay)
		{
			this._func = func;
			this.DurationInMilliseconds = ((int) (delay) );
		}


		public global::haxe.lang.Function _func;

		public bool _skipped;

		public virtual void skip()
		{
			this._skipped = true;
			this.End();
		}

		public override void End()
		{
			if (this.IsDone)
			{
				return;
			}

			if (!this._skipped)
			{
				this._func.__hx_invoke0_o();
			}

			base.End();
		}

	}
}
