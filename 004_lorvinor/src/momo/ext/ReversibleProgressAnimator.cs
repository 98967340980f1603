using System;

namespace momo.ext
{
	/// <summary>
	/// Moves a value to a target over a time (milliseconds) on the frame pulse, handing each new value
	/// to onValue; a new animate goes from wherever the value is, so an animation can be turned back
	/// midway. onStart comes as an animation starts, onEnd when the value reaches its target.
	/// </summary>
	public class ReversibleProgressAnimator : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public ReversibleProgressAnimator(global::haxe.lang.EmptyObject empty)
		{
		}


		public ReversibleProgressAnimator(global::Evtero.IFramePulse framePulse, double initialValue, global::haxe.lang.Function onValue, global::haxe.lang.Function onStart, global::haxe.lang.Function onEnd) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::momo.ext.ReversibleProgressAnimator.__hx_ctor_momo_ext_ReversibleProgressAnimator(this, framePulse, initialValue, onValue, onStart, onEnd);
		}


		public static void __hx_ctor_momo_ext_ReversibleProgressAnimator(global::momo.ext.ReversibleProgressAnimator __hx_this, global::Evtero.IFramePulse framePulse, double initialValue, global::haxe.lang.Function onValue, global::haxe.lang.Function onStart, global::haxe.lang.Function onEnd)
		{
			__hx_this._framePulse = framePulse;
			__hx_this._value = initialValue;
			__hx_this._target = initialValue;
			__hx_this._onValue = onValue;
			__hx_this._onStart = onStart;
			__hx_this._onEnd = onEnd;
		}


		public global::Evtero.IFramePulse _framePulse;

		public double _value;

		public double _target;

		public double _speed;

		public bool _running;

		public global::haxe.lang.Function _onValue;

		public global::haxe.lang.Function _onStart;

		public global::haxe.lang.Function _onEnd;

		public virtual double get_value()
		{
			return this._value;
		}


		/// <summary>
		/// The speed is set so that the whole way from the current value takes the duration.
		/// </summary>
		public virtual void animate(double target, double duration)
		{
			this._target = target;
			this._speed = ( (( duration > 0 )) ? (( global::System.Math.Abs(( target - this._value )) / duration )) : (double.PositiveInfinity) );
			if (!(this._running))
			{
				this._running = true;
				this._framePulse.FramePulsate += this.onFrame;
				if (( this._onStart != null ))
				{
					this._onStart.__hx_invoke0_o();
				}

			}

		}


		public virtual void onFrame(float elapsedMilliseconds)
		{
			double step = ( this._speed * elapsedMilliseconds );
			this._value = ( (( global::System.Math.Abs(( this._target - this._value )) <= step )) ? (this._target) : (( this._value + ( ( global::System.Math.Sign(( this._target - this._value )) ) * step ) )) );
			this._onValue.__hx_invoke1_o(this._value, global::haxe.lang.Runtime.undefined);
			if (( this._value == this._target ))
			{
				this.stop();
				if (( this._onEnd != null ))
				{
					this._onEnd.__hx_invoke0_o();
				}

			}

		}


		/// <summary>
		/// Leaves the value where it is.
		/// </summary>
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
