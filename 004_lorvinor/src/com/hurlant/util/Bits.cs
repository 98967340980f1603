/*
 * Static int bit-field helpers: mask makes a run of low one bits, clear zeroes a field, and insert
 * writes a value into that field.
 */
namespace com.hurlant.util
{
	public class Bits : global::haxe.lang.HxObject
	{
		
		public Bits(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Bits() : base()
		{
			global::com.hurlant.util.Bits.__hx_ctor_com_hurlant_util_Bits(this);
		}
		
		
		public static   void __hx_ctor_com_hurlant_util_Bits(global::com.hurlant.util.Bits __hx_this)
		{
		}
		
		
		/// <summary>
		/// count 3 gives (1 &lt;&lt; 3) - 1 = 7; count 0 gives 0.
		/// </summary>
		public static   int mask(int count)
		{
			return ( ( ( 1 << count ) ) - 1 );
		}
		
		
		public static   int clear(int v, int offset, int count)
		{
			return v & ~( ( global::com.hurlant.util.Bits.mask(((int) (count) )) << offset ) );
		}
		
		
		/// <summary>
		/// For insert(0xFF, 4, 2, 1): mask is 3, clearing gives 0xCF, and (1 &amp; 3) &lt;&lt; 4 =
		/// 0x10, so the result is 0xDF; bits of value above count are dropped.
		/// </summary>
		public static   int insert(int v, int offset, int count, int value)
		{
			int m = ((int) (global::com.hurlant.util.Bits.mask(((int) (count) ))) );
			v &= global::com.hurlant.util.Bits.@clear(((int) (v) ), ((int) (offset) ), ((int) (count) ));
			v |= ( ( value & m ) << offset );
			return v;
		}
		
		
	}
}
