/*
 * A UriParser that keeps the scheme name it is given, on top of the base setup where the default
 * port is 0.
 */
using haxe.lang;
using momo.cs.errors;
using momo.cs.text;

namespace system
{
	public class DefaultUriParser : global::system.UriParser
	{
		
		public DefaultUriParser(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public DefaultUriParser(string scheme) : base(haxe.lang.EmptyObject.EMPTY)
		{
			global::system.DefaultUriParser.__hx_ctor_system_DefaultUriParser(this, scheme);
		}
		
		
		/// <summary>
		/// Runs the base initializer first, then stores the scheme. A null scheme is accepted, as
		/// createDefaults passes.
		/// </summary>
		public static void __hx_ctor_system_DefaultUriParser(global::system.DefaultUriParser __hx_this, string scheme)
		{
			global::system.UriParser.__hx_ctor_system_UriParser(__hx_this);
			__hx_this._scheme_name = scheme;
		}
		
		
	}
	
	
}
