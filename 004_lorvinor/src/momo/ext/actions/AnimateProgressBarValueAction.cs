/*
 * Tweens a progress bar's numeric value linearly as an interval action. Begin may capture the
 * starting value. Each Update sets the value for the fraction of the duration passed. End snaps to
 * the target when the action is stopped early.
 */
namespace momo.ext.actions
{
	/// <summary>
	/// Moves a progress bar's value evenly to the target over the duration (milliseconds).
	/// </summary>
	public class AnimateProgressBarValueAction : global::Evtero.Actions.Interval.AbstractIntervalAction
	{
		public AnimateProgressBarValueAction(global::Evtero.Scene.V3.Widgets.ProgressBarNode bar, float from, float to, int duration)
		{
			this._bar = bar;
			this._from = from;
			this._to = to;
			this.DurationInMilliseconds = duration;
		}


		/// <summary>
		/// Starts from the value the bar has when the action begins.
		/// </summary>
		public static global::momo.ext.actions.AnimateProgressBarValueAction fromCurrent(global::Evtero.Scene.V3.Widgets.ProgressBarNode bar, float to, int duration)
		{
			// The start given here is overwritten in Begin from the bar.
			global::momo.ext.actions.AnimateProgressBarValueAction action = new global::momo.ext.actions.AnimateProgressBarValueAction(bar, 0f, to, duration);
			action._fromCurrent = true;
			return action;
		}


		public global::Evtero.Scene.V3.Widgets.ProgressBarNode _bar;

		public float _from;

		public float _to;

		public bool _fromCurrent;

		public override void Begin()
		{
			if (this._fromCurrent)
			{
				// Read at Begin, not at construction, so changes made to the bar in between are
				// taken into account.
				this._from = this._bar.Numeric.Value;
			}

			base.Begin();
		}


		protected override bool Update(float elapsedTime, float lastUpdateTime)
		{
			// Example: from 20 to 100 over 400 ms, 100 ms elapsed gives part 0.25 and value 40. A
			// duration of 0 or less jumps straight to the target.
			float part = ( (( this.DurationInMilliseconds <= 0 )) ? (1f) : (global::System.Math.Min(1f, ( elapsedTime / this.DurationInMilliseconds ))) );
			this._bar.Numeric.Value = ( this._from + ( ( this._to - this._from ) * part ) );
			return ( part >= 1f );
		}


		public override void End()
		{
			// Only an action cut short needs the snap; a finished one has already written the
			// target.
			if (!(this.IsDone))
			{
				this._bar.Numeric.Value = this._to;
			}

			base.End();
		}

	}
}
