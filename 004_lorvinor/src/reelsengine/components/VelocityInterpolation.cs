namespace reelsengine.components
{
	/// <summary>
	/// A velocity that goes from one value to another over a number of frames along an easing
	/// function (progress 0..1 in, eased progress out). Each step advances it by a number of frames;
	/// the value is the velocity at the time reached.
	/// </summary>
	public class VelocityInterpolation : global::haxe.lang.HxObject
	{
		public VelocityInterpolation(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public VelocityInterpolation(global::Evtero.Vector2D from, global::Evtero.Vector2D to, double duration, global::haxe.lang.Function easing)
		{
			global::reelsengine.components.VelocityInterpolation.__hx_ctor_reelsengine_components_VelocityInterpolation(this, from, to, duration, easing);
		}
		
		
		public static void __hx_ctor_reelsengine_components_VelocityInterpolation(global::reelsengine.components.VelocityInterpolation __hx_this, global::Evtero.Vector2D from, global::Evtero.Vector2D to, double duration, global::haxe.lang.Function easing)
		{
			__hx_this._time = 0.0;
			__hx_this._from = from;
			__hx_this._to = to;
			__hx_this._duration = duration;
			__hx_this._easing = easing;
			__hx_this._value = from;
		}
		
		
		public global::Evtero.Vector2D _from;
		
		public global::Evtero.Vector2D _to;
		
		public double _duration;
		
		public global::haxe.lang.Function _easing;
		
		public double _time;
		
		public global::Evtero.Vector2D _value;
		
		/// <summary>
		/// A duration of zero or less is done at once, with the target value.
		/// </summary>
		public virtual void step(double frames)
		{
			this._time += frames;
			double progress = ( ( this._duration <= 0 ) ? (1.0) : (global::System.Math.Min(1.0, ( this._time / this._duration ))) );
			double eased = ( ( progress >= 1.0 ) ? (1.0) : (this._easing.__hx_invoke1_f(progress, global::haxe.lang.Runtime.undefined)) );
			this._value = new global::Evtero.Vector2D(((float) (( this._from.X + ( ( this._to.X - this._from.X ) * eased ) )) ), ((float) (( this._from.Y + ( ( this._to.Y - this._from.Y ) * eased ) )) ));
		}
		
		
		public virtual global::Evtero.Vector2D get_value()
		{
			return this._value;
		}
		
		
		public virtual bool get_isDone()
		{
			return ( this._time >= this._duration );
		}
		
		
		/// <summary>
		/// A fresh copy at time 0, so a curve can be measured without moving the one in use.
		/// </summary>
		public virtual global::reelsengine.components.VelocityInterpolation clone()
		{
			return new global::reelsengine.components.VelocityInterpolation(this._from, this._to, this._duration, this._easing);
		}
		
		
		/// <summary>
		/// Curves are equal when they run between the same values over the same time along the
		/// same easing; the time reached is not compared.
		/// </summary>
		public virtual bool equals(global::reelsengine.components.VelocityInterpolation other)
		{
			return ( ( ( ( ( ((object) (other) ) != null ) && this._from.Equals(other._from) ) && this._to.Equals(other._to) ) && ( this._duration == other._duration ) ) && global::haxe.lang.Runtime.eq(this._easing, other._easing) );
		}
		
		
		public virtual int getHashCode()
		{
			unchecked
			{
				return ( ( ( ( this._from.GetHashCode() * 397 ) ^ this._to.GetHashCode() ) * 397 ) ^ this._duration.GetHashCode() );
			}
		}
	}
}
