/*
 * Error value that carries only a message string. The constructor stores it, and both toString and
 * the .NET ToString return it. The __hx_ overrides expose msg and toString to the Haxe runtime's
 * dynamic field access by hash.
 */
using System;

namespace com.hurlant.util
{
	public class Error : global::haxe.lang.HxObject
	{
		
		/// <summary>
		/// Skips __hx_ctor, so msg stays null.
		/// </summary>
		public Error(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Error(string msg) : base()
		{
			global::com.hurlant.util.Error.__hx_ctor_com_hurlant_util_Error(this, msg);
		}
		
		
		public static   void __hx_ctor_com_hurlant_util_Error(global::com.hurlant.util.Error __hx_this, string msg)
		{
			__hx_this.msg = msg;
		}
		
		
		public string msg;
		
		public  virtual string toString()
		{
			unchecked 
			{
				return this.msg;
			}
		}
		
		
		/// <summary>
		/// Dynamic writes to msg go through Runtime.toString, so a non-string value is stored in
		/// its string form; other hashes fall through to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 5446209:
					{
						this.msg = ((string) (global::haxe.lang.Runtime.toString(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 5446209:
					{
						return this.msg;
					}
					
					
					case 946786476:
					{
						// Reading toString dynamically yields a closure bound to this instance,
						// not the message itself.
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "toString", 946786476)) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked 
			{
				if (( hash == 946786476 ))
				{
					return this.toString();
				}
				else
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("msg");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// .NET string conversion routes through toString, so a subclass that overrides toString
		/// also changes ToString.
		/// </summary>
		public override string ToString()
		{
			return this.toString();
		}
		
		
	}
}
