/*
 * Builds a group of chat texts from mapped data: an id plus an array of ChatTextDTO objects, each
 * filled by its own __mapFrom using the same mapper context. Dynamic reads and writes matched by
 * hash reach id and texts, and dynamic calls reach the two mapping methods. Other hashes fall
 * through to the base object.
 */
using System;

namespace lorvinor.data.dto
{
	public class ChatTextGroupDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public ChatTextGroupDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ChatTextGroupDTO()
		{
			global::lorvinor.data.dto.ChatTextGroupDTO.__hx_ctor_pf_data_dto_ChatTextGroupDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_ChatTextGroupDTO(global::lorvinor.data.dto.ChatTextGroupDTO __hx_this)
		{
		}
		
		
		public int id;
		
		/// <summary>
		/// Elements placed here by __mapFrom are ChatTextDTO instances or null, typed as object.
		/// </summary>
		public global::Array<object> texts;
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "id"))
			{
				this.id = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "id"));
			}
			
			// There are three outcomes. A missing "Texts" key leaves texts untouched, a present
			// but null value sets texts to null, and an array value is rebuilt element by element.
			if (global::Reflect.hasField(__data, "Texts"))
			{
				global::Array source = ((global::Array) (__context.__getField(__data, "Texts")) );
				if (( source != default(global::Array) ))
				{
					global::Array<object> result = new global::Array<object>(new object[]{});
					int i = 0;
					// The length is read again through the runtime on every pass, so the loop runs
					// once for each source element.
					while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(source, "length", 520590566, true)) )) < 0 ))
					{
						object item = source[i];
						i++;
						// Null entries stay null in the result rather than being dropped, which
						// keeps the indices aligned: a source of [a, null, b] gives [ChatTextDTO,
						// null, ChatTextDTO].
						global::lorvinor.data.dto.ChatTextDTO text = ( ( item != null ) ? new global::lorvinor.data.dto.ChatTextDTO() : null );
						if (( text != null ))
						{
							text.__mapFrom(__context, item);
						}
						
						result.push(text);
					}
					
					this.texts = result;
				}
				else
				{
					this.texts = default(global::Array<object>);
				}
				
			}
		}
		
		
		/// <summary>
		/// Does nothing; all the mapping work for this type happens in __mapFrom.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// This is the numeric write path for id. The double is truncated toward zero, so 7.8
		/// becomes 7.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 23515:
				{
					this.id = ((int) (value) );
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
				case 228150054:
				{
					this.texts = global::Array<object>.__hx_cast<object>(((global::Array) (value) ));
					return value;
				}
				
				
				case 23515:
				{
					this.id = global::haxe.lang.Runtime.toInt(value);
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
				case 228150054:
				{
					return this.texts;
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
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
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The void mapping calls break out of the switch and return null, and unknown hashes go to
		/// the base class.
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
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("texts");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
