/*
 * Integer helpers: radix string formatting with digits taken from CType.DIGITS, and 32-bit
 * byte-order reversal.
 */
namespace com.hurlant.util
{
	public class Std2 : global::haxe.lang.HxObject
	{
		
		public Std2(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Std2() : base()
		{
			global::com.hurlant.util.Std2.__hx_ctor_com_hurlant_util_Std2(this);
		}
		
		
		public static   void __hx_ctor_com_hurlant_util_Std2(global::com.hurlant.util.Std2 __hx_this)
		{
		}
		
		
		/// <summary>
		/// Builds the digits least significant first by prepending DIGITS[value % radix]. For 255
		/// in radix 16, both steps pick index 15, because 255/16 truncates to 15 and 15/16 to 0.
		/// Radix must be 2 or more.
		/// </summary>
		public static   string @string(int value, int radix)
		{
			if (( value < 0 ))
			{
				// Negating int.MinValue overflows, so the last digit is split off first; in radix
				// 10, -(value/10) = 214748364 and -(value%10) = 8.
				if (( value == int.MinValue ))
				{
					return "-" + global::com.hurlant.util.Std2.@string(-( value / radix ), radix) + global::haxe.lang.StringExt.charAt(global::com.hurlant.util.CType.DIGITS, -( value % radix ));
				}
				return global::haxe.lang.Runtime.concat("-", ((object) (global::com.hurlant.util.Std2.@string(((int) (-( value )) ), ((int) (radix) ))) ));
			}
			if (( value == 0 ))
			{
				return "0";
			}
			string result = "";
			while (( value > 0 ))
			{
				string ch = global::haxe.lang.StringExt.charAt(global::com.hurlant.util.CType.DIGITS, ( value % radix ));
				result = global::haxe.lang.Runtime.concat(ch, result);
				value = ((int) (((double) (( ((double) (value) ) / ((double) (radix) ) )) )) );
			}
			return result;
		}
		
		
		public static   int bswap32(int a)
		{
			unchecked 
			{
				// The uint casts make the right shifts logical, so the sign bit is not copied in;
				// 0x11223344 becomes 0x44332211.
				return ((int) ((( ( ( ( a & 255 ) << 24 ) | ( ( a & 65280 ) << 8 ) ) | ( ( ( int) ( ( ( uint) ( ( a & 16711680 ) ) ) >> 8 ) ) ) ) | ( ( ( int) ( ( ( uint) ( a ) ) >> 24 ) ) & 255 ) )) );
			}
		}
		
		
	}
}
