/*
 * Fires a tick callback from a frame pulse. startCount resets the counters and subscribes onFrame.
 * onFrame adds each frame's elapsed milliseconds and fires one tick for each whole period passed.
 * stop and Dispose unsubscribe. Leftover time carries into the next frame, so one long frame can
 * give several ticks.
 */
using System;

namespace momo.ext
{
	/// <summary>
	/// Counts periods of the given length (milliseconds) on the frame pulse and calls onTick with the
	/// index of each period that ends.
	/// </summary>
	public class TimerAnimator : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public TimerAnimator(global::haxe.lang.EmptyObject empty)
		{
		}


		public TimerAnimator(global::Evtero.IFramePulse framePulse, double period, global::haxe.lang.Function onTick) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::momo.ext.TimerAnimator.__hx_ctor_momo_ext_TimerAnimator(this, framePulse, period, onTick);
		}


		public static void __hx_ctor_momo_ext_TimerAnimator(global::momo.ext.TimerAnimator __hx_this, global::Evtero.IFramePulse framePulse, double period, global::haxe.lang.Function onTick)
		{
			__hx_this._framePulse = framePulse;
			__hx_this._period = period;
			__hx_this._onTick = onTick;
		}


		public global::Evtero.IFramePulse _framePulse;

		public double _period;

		public global::haxe.lang.Function _onTick;

		/// <summary>
		/// Time carried over toward the next period.
		/// </summary>
		public double _elapsed;

		public int _ticks;

		/// <summary>
		/// -1 means no limit.
		/// </summary>
		public int _count;

		public bool _running;

		/// <summary>
		/// Starts counting from zero; without a count the timer ticks until stopped.
		/// </summary>
		public virtual void startCount(global::haxe.lang.Null<int> count)
		{
			// Unsubscribes any earlier run first, so onFrame is attached at most once.
			this.stop();
			this._elapsed = 0.0;
			this._ticks = 0;
			this._count = ( (count.hasValue) ? (count.@value) : (-1) );
			this._running = true;
			this._framePulse.FramePulsate += this.onFrame;
		}


		public virtual void onFrame(float elapsedMilliseconds)
		{
			this._elapsed += elapsedMilliseconds;
			// Example: with period 100 and nothing carried over, a 250 ms frame gives ticks 0 and
			// 1 and leaves 50 for the next frame.
			while (( this._running && ( this._elapsed >= this._period ) ))
			{
				this._elapsed -= this._period;
				int index = this._ticks++;
				if (( ( this._count >= 0 ) && ( this._ticks >= this._count ) ))
				{
					// Stopping before the last callback clears _running, so the loop ends right
					// after this tick.
					this.stop();
				}

				this._onTick.__hx_invoke1_o(((double) (index) ), global::haxe.lang.Runtime.undefined);
				// With a period of zero or less, the elapsed time never drops, so this break
				// limits such a timer to one tick per frame.
				if (( this._period <= 0 ))
				{
					break;
				}

			}

		}


		public virtual void stop()
		{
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
