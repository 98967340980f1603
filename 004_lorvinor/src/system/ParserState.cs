/*
 * Holds the working state of one URI parse: the text still to be consumed, the requested UriKind,
 * the UriElements being filled in, and an error message. The constructor sets remaining to the
 * whole input and creates a fresh UriElements. error stays null until something assigns it.
 * Reflective reads and writes from the Haxe runtime are routed by field-name hash to these four
 * public fields.
 */
using haxe.lang;
using momo.cs.errors;
using momo.cs.text;

namespace system
{
	public class ParserState : haxe.lang.HxObject
	{
		
		public ParserState(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ParserState(string uri, global::system.UriKind kind)
		{
			global::system.ParserState.__hx_ctor_system_ParserState(this, uri, kind);
		}
		
		
		public static void __hx_ctor_system_ParserState(global::system.ParserState __hx_this, string uri, global::system.UriKind kind)
		{
			__hx_this.remaining = uri;
			__hx_this.kind = kind;
			__hx_this.elements = new global::system.UriElements();
		}
		
		
		/// <summary>
		/// Casts an incoming value directly to UriElements or UriKind, so a value of any other
		/// non-null type throws InvalidCastException. String fields are converted with
		/// Runtime.toString.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1932118984:
				{
					this.error = haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 63190583:
				{
					this.elements = ((global::system.UriElements) (value) );
					return value;
				}
				
				
				case 1191829844:
				{
					this.kind = ((global::system.UriKind) (value) );
					return value;
				}
				
				
				case 1002555126:
				{
					this.remaining = haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1932118984:
				{
					return this.error;
				}
				
				
				case 63190583:
				{
					return this.elements;
				}
				
				
				case 1191829844:
				{
					return this.kind;
				}
				
				
				case 1002555126:
				{
					return this.remaining;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// This type's names are pushed before the base class adds its own, so they come first in
		/// the list.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("error");
			baseArr.push("elements");
			baseArr.push("kind");
			baseArr.push("remaining");
			base.__hx_getFields(baseArr);
		}
		
		
		public string remaining;
		
		public global::system.UriKind kind;
		
		public global::system.UriElements elements;
		
		public string error;
		
	}
	
	
}
