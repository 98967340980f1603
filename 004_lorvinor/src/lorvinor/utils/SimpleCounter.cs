/*
 * The counter runs by subscribing onFrame to the frame pulse: start sets the time, the interval
 * and the progress, then subscribes if isRunning is false, and each frame subtracts its elapsed
 * time. cancel, Dispose and finishing all unsubscribe through the same isRunning guard. The time,
 * the interval and the elapsed time all share the pulse's unit.
 */
namespace lorvinor.utils
{
	/// <summary>
	/// A countdown on the game's frames: started with a time in milliseconds, it tells onUpdate the
	/// time left once every update interval (a second unless given) and onFinished once the time
	/// is up. cancel stops it without finishing.
	/// </summary>
	public class SimpleCounter : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public SimpleCounter(global::haxe.lang.EmptyObject empty)
		{
		}


		public SimpleCounter(global::Evtero.IFramePulse framePulse, global::haxe.lang.Null<double> updateInterval = default(global::haxe.lang.Null<double>))
		{
			global::lorvinor.utils.SimpleCounter.__hx_ctor_pf_utils_SimpleCounter(this, framePulse, updateInterval);
		}


		public static void __hx_ctor_pf_utils_SimpleCounter(global::lorvinor.utils.SimpleCounter __hx_this, global::Evtero.IFramePulse framePulse, global::haxe.lang.Null<double> updateInterval)
		{
			__hx_this._framePulse = framePulse;
			__hx_this._defaultUpdateInterval = ( (updateInterval.hasValue) ? (updateInterval.@value) : (1000.0) );
			__hx_this.onUpdate = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
			__hx_this.onFinished = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.isRunning = false;
		}


		public global::Evtero.IFramePulse _framePulse;

		public double _defaultUpdateInterval;

		public double _updateInterval;

		public double _timeLeft;

		public double _sinceUpdate;

		public bool isRunning;

		public global::momo.signals.SignalBase1<double> onUpdate;

		public global::momo.signals.SignalBase0 onFinished;

		/// <summary>
		/// Starts again from time when it already runs.
		/// </summary>
		public virtual void start(double time, global::haxe.lang.Null<double> updateInterval = default(global::haxe.lang.Null<double>))
		{
			this._timeLeft = time;
			this._updateInterval = ( (updateInterval.hasValue) ? (updateInterval.@value) : (this._defaultUpdateInterval) );
			// A restart clears the progress, so the first update comes a full interval after
			// start.
			this._sinceUpdate = 0.0;
			// The guard keeps onFrame subscribed at most once, so a restart while running does not
			// count each frame twice.
			if (!this.isRunning)
			{
				this.isRunning = true;
				this._framePulse.FramePulsate += this.onFrame;
			}
		}


		public virtual void cancel()
		{
			if (this.isRunning)
			{
				this.isRunning = false;
				this._framePulse.FramePulsate -= this.onFrame;
			}
		}


		public virtual double get_timeLeft()
		{
			return this._timeLeft;
		}


		public virtual void onFrame(float elapsed)
		{
			this._timeLeft -= elapsed;
			// Finishing clamps the time to 0 and cancels before either signal fires, so a listener
			// that calls start again gets a fresh subscription, and a last update of 0 always
			// comes before onFinished.
			if (this._timeLeft <= 0)
			{
				this._timeLeft = 0.0;
				this.cancel();
				this.onUpdate.emit(this._timeLeft);
				this.onFinished.emit();
				return;
			}
			this._sinceUpdate += elapsed;
			if (this._sinceUpdate >= this._updateInterval)
			{
				// Subtracting keeps the leftover, so updates do not drift: with an interval of
				// 1000 and frames of 600, the progress goes 600, 1200 (update, 200 kept), 800,
				// then 1400 (update, 400 kept).
				this._sinceUpdate -= this._updateInterval;
				this.onUpdate.emit(this._timeLeft);
			}
		}


		public virtual void Dispose()
		{
			this.cancel();
		}

	}
}
