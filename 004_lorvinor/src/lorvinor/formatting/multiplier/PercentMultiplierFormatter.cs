/*
 * Turns a multiplier into its percent change as text.
 */
namespace lorvinor.formatting.multiplier
{
	/// <summary>
	/// A multiplier as the change it makes, in whole percent: 1.5 is "+50%", 1 is "0%", 0.8 is
	/// "-20%".
	/// </summary>
	public class PercentMultiplierFormatter : global::haxe.lang.HxObject, global::lorvinor.formatting.multiplier.IMultiplierFormatter, global::hxautofac.IInjectable
	{
		public PercentMultiplierFormatter(global::haxe.lang.EmptyObject empty)
		{
		}


		public PercentMultiplierFormatter()
		{
			global::lorvinor.formatting.multiplier.PercentMultiplierFormatter.__hx_ctor_lorvinor_formatting_multiplier_PercentMultiplierFormatter(this);
		}


		public static void __hx_ctor_lorvinor_formatting_multiplier_PercentMultiplierFormatter(global::lorvinor.formatting.multiplier.PercentMultiplierFormatter __hx_this)
		{
		}


		public virtual string format(double multiplier)
		{
			// Math.round gives the nearest whole percent: 1.236 gives 23.6, which rounds to 24.
			int percent = global::Math.round(( ( multiplier - 1.0 ) * 100.0 ));
			// Only positive values get a plus sign. A negative value carries its own minus from
			// toString, and zero has no sign.
			string sign = ( ( percent > 0 ) ? "+" : "" );
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(sign, global::haxe.lang.Runtime.toString(percent)), "%");
		}

	}
}
