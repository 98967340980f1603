/*
 * Reports the byte order used for conversions, and always answers little-endian.
 */
using haxe.lang;
using momo.cs.errors;
using momo.cs.text;

namespace system
{
	public class BitConverter : haxe.lang.HxObject
	{
		
		public BitConverter(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public BitConverter()
		{
			global::system.BitConverter.__hx_ctor_system_BitConverter(this);
		}
		
		
		public static void __hx_ctor_system_BitConverter(global::system.BitConverter __hx_this)
		{
		}
		
		
		/// <summary>
		/// Returns true unconditionally, whatever the machine's actual byte order is.
		/// </summary>
		public static bool get_isLittleEndian()
		{
			return true;
		}
		
		
	}
	
	
}
