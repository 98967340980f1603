/*
 * Defines a three-valued enum saying whether a URI must be absolute, relative, or either one, with
 * one shared instance per value at indices 0 to 2.
 */
using haxe.lang;
using momo.cs.errors;
using momo.cs.text;

namespace system
{
	public class UriKind : global::haxe.lang.Enum
	{
		
		public UriKind(int index) : base(index)
		{
		}
		
		
		/// <summary>
		/// Takes the tag from __hx_constructs by index, so that array's order must match the
		/// indices given to the three instances.
		/// </summary>
		public override string getTag()
		{
			return global::system.UriKind.__hx_constructs[this.index];
		}
		
		
		public static readonly global::system.UriKind absolute = new global::system.UriKind(0);
		
		public static readonly global::system.UriKind relative = new global::system.UriKind(1);
		
		public static readonly global::system.UriKind relativeOrAbsolute = new global::system.UriKind(2);
		
		public static readonly string[] __hx_constructs = new string[]{"absolute", "relative", "relativeOrAbsolute"};
		
	}
}
