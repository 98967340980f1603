/*
 * Supplies integer absolute value, rounding and tolerant float comparison, all built on floor and
 * modulo. round picks a path from whether digits and mode are given. Digit rounding scales by a
 * power of ten, rounds and scales back, while midpoint modes go to midpointRound. Combinations
 * that match no path raise NotImplementedException.
 */
namespace momo.cs
{
	using momo.cs.errors;

	/** The mathematics implementation of .Net C# API */
	public sealed class CsMath
	{
		/** Calculates the absolute value of an integer */
		public static int abs_1_Int(int v)
		{
			return v < 0 ? -v : v;
		}

		/** Rounds a value to a specified number of fractional digits, and uses the specified rounding convention for midpoint value */
		public static double round(double value, haxe.lang.Null<int> digits, global::system.MidpointRounding mode)
		{
			if( !digits.hasValue && mode == null ) return round_1_Float(value);
			else if( !digits.hasValue && mode != null ) return midpointRound(value, mode);
			else if( digits.hasValue && mode == null )
			{
				var n = digits.value;
				var temp = value * System.Math.Pow(10, n);
				// For example, round(1.25, 1) scales to 12.5, rounds half up to 13, and returns
				// 1.3.
				return round(temp, default(haxe.lang.Null<int>), null) / System.Math.Pow(10, n);
			}
			else if( digits.hasValue && mode != null && mode == global::system.MidpointRounding.AWAY_FROM_ZERO )
			{
				var n = digits.value;
				var temp = value * System.Math.Pow(10, n);
				return midpointRound(temp, mode) / System.Math.Pow(10, n);
			}

			// Digits combined with any mode other than AWAY_FROM_ZERO reach this throw.
			throw haxe.lang.HaxeException.wrap(new NotImplementedException("CsMath#round"));
		}

		public static bool floatEquals(double expected, double value, haxe.lang.Null<double> approx)
		{
			// NaN counts as equal only to NaN.
			if( double.IsNaN(expected) )
			{
				return double.IsNaN(value);
			}
			else if( double.IsNaN(value) )
			{
				return false;
			}
			else if
			(
				( double.IsInfinity(expected) || double.IsNaN(expected) ) &&
				( double.IsInfinity(value) || double.IsNaN(value) )
			)
			{
				// Both values are infinite here, so they are equal when their signs match.
				return expected > 0 == value > 0;
			}

			// Without approx the tolerance is 1e-5, so 1.000001 equals 1.0 but 1.0001 does not.
			if( !approx.hasValue ) approx = new haxe.lang.Null<double>(1e-5, true);
			return System.Math.Abs(value - expected) <= approx.value;
		}

		public static double round_1_Float(double value)
		{
			// Halves go toward positive infinity: 2.5 gives 3 and -2.5 gives -2.
			return System.Math.Floor(value + 0.5);
		}

		public static double midpointRound(double value, global::system.MidpointRounding mode)
		{
			if( mode == global::system.MidpointRounding.AWAY_FROM_ZERO )
			{
				// Negatives are mirrored so that -2.5 becomes -round(2.5), which is -3.
				return value < 0 ? -round_1_Float(-value) : round_1_Float(value);
			}
			else if( mode == global::system.MidpointRounding.TO_EVEN )
			{
				// The remainder keeps the sign of value, so a negative .5 is matched by its
				// magnitude.
				var f = value % 1.0;

				if( floatEquals(0.5, System.Math.Abs(f), default(haxe.lang.Null<double>)) )
				{
					var integral = value - f;
					// For 2.5 the integral part 2 is even, giving 2; for 3.5 it is odd, so 3 + 1
					// gives 4; for -3.5 the -1.0 step gives -4.
					if( floatEquals(0.0, integral % 2.0, default(haxe.lang.Null<double>)) )
					{
						return round_1_Float(integral);
					}
					else
					{
						return round_1_Float(integral + (f < 0 ? -1.0 : 1.0));
					}
				}

				// Values that are not at a midpoint use plain half-up rounding.
				return round_1_Float(value);
			}

			throw haxe.lang.HaxeException.wrap(new NotImplementedException("CsMath#midpointRound"));
		}
	}
}
