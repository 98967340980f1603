/*
 * A UriParser subtype built only through the shared base initializer. internalRegister stores
 * instances of this type in its table as they are, without copying them.
 */
using haxe.lang;
using momo.cs.errors;
using momo.cs.text;

namespace system
{
	public class GenericUriParser : global::system.UriParser
	{
		
		public GenericUriParser(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public GenericUriParser(int options) : base(haxe.lang.EmptyObject.EMPTY)
		{
			global::system.GenericUriParser.__hx_ctor_system_GenericUriParser(this, options);
		}
		
		
		public static void __hx_ctor_system_GenericUriParser(global::system.GenericUriParser __hx_this, int options)
		{
			global::system.UriParser.__hx_ctor_system_UriParser(__hx_this);
		}
		
		
	}
	
	
}
