/*
 * Formats a multiplier double as a string.
 */
using global::haxe.lang;
namespace lorvinor.formatting.multiplier{
	public interface IMultiplierFormatter : global::haxe.lang.IHxObject
	{
		    string format(double multiplier);
	}
}
