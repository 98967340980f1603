/*
 * Byte-order enum on the Haxe runtime's Enum base with two instances; each holds an index that
 * getTag turns into its name.
 */
using System;

namespace com.hurlant.util
{
	public class Endian : global::haxe.lang.Enum
	{
		
		public Endian(int index) : base(index)
		{
		}
		
		
		public override string getTag()
		{
			return global::com.hurlant.util.Endian.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Names sit at the indexes the instances below pass to the base: 0 and 1.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"LITTLE_ENDIAN", "BIG_ENDIAN"};
		
		public static readonly global::com.hurlant.util.Endian LITTLE_ENDIAN = new global::com.hurlant.util.Endian(((int) (0) ));
		
		public static readonly global::com.hurlant.util.Endian BIG_ENDIAN = new global::com.hurlant.util.Endian(((int) (1) ));
		
	}
}
