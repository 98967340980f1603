/*
 * Carries an error reported by a server: a numeric code, a message and an extra string, filled
 * from the "Code", "Message" and "Extra" keys of mapped data. toString formats the code and
 * message for display, and ToString delegates to it so that .NET string conversion gives the same
 * text. The __hx_ overrides let the runtime read and write the three fields, and call toString,
 * __mapFrom and __resolveFrom, by hash.
 */
using System;

namespace lorvinor.data.dto
{
	public class PFServerErrorDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public PFServerErrorDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PFServerErrorDTO()
		{
			global::lorvinor.data.dto.PFServerErrorDTO.__hx_ctor_pf_data_dto_PFServerErrorDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_PFServerErrorDTO(global::lorvinor.data.dto.PFServerErrorDTO __hx_this)
		{
		}
		
		
		public int code;
		
		public string message;
		
		public string extra;
		
		
		/// <summary>
		/// Builds "(" + code + ") " + message, so code 5 with message "Timeout" gives "(5)
		/// Timeout". The extra field is not included.
		/// </summary>
		public virtual string toString()
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("(", global::haxe.lang.Runtime.toString(this.code)), ") "), this.message);
		}
		
		
		/// <summary>
		/// Keys are checked one at a time, so a payload with only "Message" updates message and
		/// leaves code and extra unchanged. The capitalised keys are read into lowercase fields.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "Code"))
			{
				this.code = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Code"));
			}
			
			if (global::Reflect.hasField(__data, "Message"))
			{
				this.message = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Message"));
			}
			
			if (global::Reflect.hasField(__data, "Extra"))
			{
				this.extra = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Extra"));
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Only code has a numeric fast path. The double is truncated, so 12.6 stores 12.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1103409453:
				{
					this.code = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 437335495:
				{
					this.message = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1103409453:
				{
					this.code = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1998756496:
				{
					this.extra = global::haxe.lang.Runtime.toString(value);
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
				case 437335495:
				{
					return this.message;
				}
				
				
				case 1998756496:
				{
					return this.extra;
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 1103409453:
				{
					return this.code;
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				// Reading toString dynamically returns a closure bound to this instance instead of
				// calling the method.
				case 946786476:
				{
					return new global::haxe.lang.Closure(this, "toString", 946786476);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1103409453:
				{
					return this.code;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// toString returns its string directly, while the two void mapping calls break out of the
		/// switch and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 946786476:
				{
					return this.toString();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// This class adds only its three data fields, not its methods, before the base class adds
		/// its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("extra");
			baseArr.push("message");
			baseArr.push("code");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Routes .NET string conversion, such as string interpolation and concatenation, through
		/// toString so it shows the same "(code) message" text.
		/// </summary>
		public override string ToString()
		{
			return this.toString();
		}
		
		
	}
}
