/*
 * A plain record of a duration in hours, minutes and fractional seconds. The constructor stores
 * the values as given, with no normalising, so 90 minutes stays 90 minutes.
 */
namespace momo.system
{
	/// <summary>
	/// A duration split into hours, minutes and seconds.
	/// </summary>
	public class Time : global::haxe.lang.HxObject
	{
		public Time(global::haxe.lang.EmptyObject empty)
		{
		}


		public Time(int hours, int minutes, double seconds) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::momo.system.Time.__hx_ctor_momo_system_Time(this, hours, minutes, seconds);
		}


		public static void __hx_ctor_momo_system_Time(global::momo.system.Time __hx_this, int hours, int minutes, double seconds)
		{
			__hx_this.hours = hours;
			__hx_this.minutes = minutes;
			__hx_this.seconds = seconds;
		}


		public int hours;

		public int minutes;

		/// <summary>
		/// Fractional, unlike hours and minutes.
		/// </summary>
		public double seconds;

	}
}
