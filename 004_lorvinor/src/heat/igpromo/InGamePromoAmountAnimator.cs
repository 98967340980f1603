/*
 * Interpolates a number on the frame pulse. start subscribes onFrame, and each frame adds its
 * elapsed milliseconds and reports the linear value. Once the duration is reached it unsubscribes
 * and reports the exact target. stop and Dispose unsubscribe without any callback.
 */
namespace heat.igpromo
{
	/// <summary>
	/// Counts an amount from one value to another on the frame pulse over the duration given to
	/// start: onStarted when it starts (if given), onValueChanged with each frame's value and
	/// onFinished with the final value.
	/// </summary>
	public class InGamePromoAmountAnimator : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public InGamePromoAmountAnimator(global::haxe.lang.EmptyObject empty)
		{
		}

		public InGamePromoAmountAnimator(global::Evtero.IFramePulse framePulse, double from, double to, global::haxe.lang.Function onValueChanged, global::haxe.lang.Function onStarted, global::haxe.lang.Function onFinished)
		{
			global::heat.igpromo.InGamePromoAmountAnimator.__hx_ctor_heat_igpromo_InGamePromoAmountAnimator(this, framePulse, from, to, onValueChanged, onStarted, onFinished);
		}


		public static void __hx_ctor_heat_igpromo_InGamePromoAmountAnimator(global::heat.igpromo.InGamePromoAmountAnimator __hx_this, global::Evtero.IFramePulse framePulse, double from, double to, global::haxe.lang.Function onValueChanged, global::haxe.lang.Function onStarted, global::haxe.lang.Function onFinished)
		{
			__hx_this._framePulse = framePulse;
			__hx_this._from = from;
			__hx_this._to = to;
			__hx_this._onValueChanged = onValueChanged;
			__hx_this._onStarted = onStarted;
			__hx_this._onFinished = onFinished;
		}

		public global::Evtero.IFramePulse _framePulse;

		public double _from;

		public double _to;

		public global::haxe.lang.Function _onValueChanged;

		public global::haxe.lang.Function _onStarted;

		public global::haxe.lang.Function _onFinished;

		public double _duration;

		public double _elapsed;

		public bool _running;

		public virtual void start(double duration)
		{
			// Stopping first keeps a restart from subscribing onFrame twice.
			this.stop();
			this._duration = duration;
			this._elapsed = 0;
			this._running = true;
			this._framePulse.FramePulsate += this.onFrame;
			// Only onStarted is null-checked, so onValueChanged and onFinished must be set before
			// frames arrive.
			if (this._onStarted != null)
			{
				this._onStarted.__hx_invoke0_o();
			}
		}

		public virtual void onFrame(float elapsedMilliseconds)
		{
			this._elapsed += elapsedMilliseconds;
			// A duration of 0 or less finishes on the first frame.
			if (this._elapsed >= this._duration)
			{
				// Stopping before onFinished means a callback that calls start again is not undone
				// by this stop.
				this.stop();
				// The final report uses _to itself, and the last frame sends no onValueChanged.
				this._onFinished.__hx_invoke1_o(this._to, global::haxe.lang.Runtime.undefined);
				return;
			}
			// Example: from 100 to 200 over 1000 ms, an elapsed time of 250 gives 100 + 100 * 250
			// / 1000 = 125.
			this._onValueChanged.__hx_invoke1_o(this._from + ( this._to - this._from ) * this._elapsed / this._duration, global::haxe.lang.Runtime.undefined);
		}

		public virtual void stop()
		{
			// The flag keeps a second stop from unsubscribing again.
			if (this._running)
			{
				this._running = false;
				this._framePulse.FramePulsate -= this.onFrame;
			}
		}

		public virtual void Dispose()
		{
			this.stop();
		}
	}
}
