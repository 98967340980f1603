/*
 * Converts one comma-separated item of the rings config value to an int for the map in
 * getRingsFromConfig, keeping the full config string only for the error message.
 */
using System;
using haxe.lang;

namespace heat.rings.resources
{
	public class RingsFeatureResourceMonitor_getRingsFromConfig_105__Fun : haxe.lang.Function
	{
		
		public RingsFeatureResourceMonitor_getRingsFromConfig_105__Fun(string availableRingsValue) : base(1, 1)
		{
			this.availableRingsValue = availableRingsValue;
		}
		
		
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				// Uses the dynamic argument unless it is undefined. An item such as "x" in "3,x"
				// throws, and the message carries the whole "3,x".
				string value = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( global::haxe.lang.Runtime.toString(__fn_float1) ) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
				global::haxe.lang.Null<int> r = global::Std.parseInt(value);
				if (( ! (r.hasValue) ))
				{
					throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( ( "Unable to recognize input from config key " + "rings:available_rings_ids" ) + ": " + global::haxe.lang.Runtime.toString(this.availableRingsValue) )));
				}
				
				return ((double) (((int) (r.@value) )) );
			}
		}
		
		
		public string availableRingsValue;
	}
}
