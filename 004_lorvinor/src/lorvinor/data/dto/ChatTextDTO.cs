/*
 * Holds one numbered chat text: an int id and a string, which __mapFrom loads from the source keys
 * "Key" and "Value". A key missing from the source leaves its field as it was, and __resolveFrom
 * does nothing. The __hx_ methods expose both fields to by-name access, and id is also available
 * on the numeric double path.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
	public  class ChatTextDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public    ChatTextDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    ChatTextDTO()
		{
			global::lorvinor.data.dto.ChatTextDTO.__hx_ctor_pf_data_dto_ChatTextDTO(this);
		}
		
		
		public static   void __hx_ctor_pf_data_dto_ChatTextDTO(global::lorvinor.data.dto.ChatTextDTO __hx_this)
		{
		}
		
		
		public   int id;
		
		public   string text;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// "Key" goes through Runtime.toInt before it is stored in the int id.
			if (global::Reflect.hasField(__data, "Key"))
			{
				this.id = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Key"))) );
			}
			
			if (global::Reflect.hasField(__data, "Value"))
			{
				this.text = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Value"));
			}
			
			return ;
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			return ;
		}
		
		
		/// <summary>
		/// Only id has a numeric fast path. The double is cast to int, which truncates toward zero,
		/// so 4.9 stores 4 while the method still returns 4.9.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 23515 ))
			{
				this.id = ((int) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Boxed writes convert to int or string; any other hash is passed to the base.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (( hash == 23515 ))
			{
				this.id = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			else if (( hash == 1291439277 ))
			{
				this.text = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Returns closures bound to this object for the mapper methods, and the two fields boxed.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 1291439277:
				{
					return this.text;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			// id is widened to double on this path, so an id of 7 reads back as 7.0.
			if (( hash == 23515 ))
			{
				return ((double) (this.id) );
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Invokes either mapper method by hash, with dynargs[0] as the DataMapper and dynargs[1]
		/// as the data, and returns null after the call.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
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
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Pushes "text" then "id" ahead of the base class's names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("text");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
