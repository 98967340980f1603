/*
 * Holds one chat entry (a timestamp, a player id, an integer list, a message text and four display
 * flags) and fills it from a loosely typed data object. A DataMapper loads it by calling
 * __mapFrom, which copies only the keys present in the source and leaves every other field at its
 * constructor value; __resolveFrom adds nothing. The __hx_ methods let the Haxe runtime read,
 * write, list and invoke members by hashed name. The _f variants carry the two numeric fields as
 * plain doubles.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
	public  class ChatMessageDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Runs no init step, so every field keeps its C# default, unlike the parameterless
		/// constructor.
		/// </summary>
		public    ChatMessageDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    ChatMessageDTO()
		{
			// Delegates to the static init method. A subclass's own init can also call that method
			// after building through the EmptyObject constructor, as ReservedPlayerInTableDTO does
			// with its base.
			global::lorvinor.data.dto.ChatMessageDTO.__hx_ctor_pf_data_dto_ChatMessageDTO(this);
		}
		
		
		public static   void __hx_ctor_pf_data_dto_ChatMessageDTO(global::lorvinor.data.dto.ChatMessageDTO __hx_this)
		{
			// The four flags are set false explicitly; TimeStamp and PlayerId start at 0, and
			// Crads and Message start at null.
			__hx_this.IsFailed = false;
			__hx_this.IsVisualized = false;
			__hx_this.IsDate = false;
			__hx_this.IsSeparator = false;
		}
		
		
		public   double TimeStamp;
		
		public   double PlayerId;
		
		/// <summary>
		/// Filled from the source key "Cards", not from a key spelled like the field.
		/// </summary>
		public   global::Array<int> Crads;
		
		public   string Message;
		
		public   bool IsSeparator;
		
		public   bool IsDate;
		
		public   bool IsVisualized;
		
		public   bool IsFailed;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Each key is checked before it is read. A payload holding only Message updates
			// Message and leaves the flags and numbers as they were.
			if (global::Reflect.hasField(__data, "TimeStamp"))
			{
				this.TimeStamp = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "TimeStamp"))) );
			}
			
			if (global::Reflect.hasField(__data, "PlayerId"))
			{
				this.PlayerId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "PlayerId"))) );
			}
			
			if (global::Reflect.hasField(__data, "Cards"))
			{
				// The raw value is cast straight to Array, so a non-array value under "Cards"
				// throws an invalid-cast exception here.
				global::Array __f__ = ((global::Array) (__context.__getField(__data, "Cards")) );
				
				if (( __f__ != null ))
				{
					// A new list is built instead of keeping the source array, and each element
					// passes through Runtime.toInt on the way in.
					global::Array<int> __g__ = new global::Array<int>(new int[]{});
					
					{
						int _g1 = 0;
						
						// The length is read dynamically on each pass. An empty source array
						// yields an empty Crads, not null.
						while (( (_g1) < ((int) (global::haxe.lang.Runtime.getField_f(__f__, "length", 520590566, true)) ) ))
						{
							object i = __f__[_g1];
							
							 ++ _g1;
							int i1 = global::haxe.lang.Runtime.toInt(i);
							
							__g__.push(i1);
						}
					}
					
					this.Crads = __g__;
				}
				else
				{
					// An explicit null under "Cards" clears Crads, whereas an absent key leaves it
					// untouched.
					this.Crads = null;
				}
			}
			
			if (global::Reflect.hasField(__data, "Message"))
			{
				this.Message = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Message"));
			}
			
			if (global::Reflect.hasField(__data, "IsSeparator"))
			{
				this.IsSeparator = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "IsSeparator"))) );
			}
			
			if (global::Reflect.hasField(__data, "IsDate"))
			{
				this.IsDate = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "IsDate"))) );
			}
			
			if (global::Reflect.hasField(__data, "IsVisualized"))
			{
				this.IsVisualized = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "IsVisualized"))) );
			}
			
			if (global::Reflect.hasField(__data, "IsFailed"))
			{
				this.IsFailed = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "IsFailed"))) );
			}
			
			return ;
		}
		
		
		/// <summary>
		/// This type has no second pass, so resolving does nothing.
		/// </summary>
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			return ;
		}
		
		
		/// <summary>
		/// Numeric write path: only PlayerId and TimeStamp are stored directly as doubles, and any
		/// other hash goes to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 570769852:
				{
					this.PlayerId = ((double) (value) );
					return value;
				}
				
				
				case 1523524758:
				{
					this.TimeStamp = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Boxed write path. Each case converts the value to the field's type, but the original
		/// value object is what gets returned.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 437919079:
				{
					this.IsFailed = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 841632250:
				{
					this.IsVisualized = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 341741400:
				{
					this.IsDate = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 1949478651:
				{
					this.IsSeparator = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 1734499751:
				{
					this.Message = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1602036417:
				{
					// Crads is assigned through __hx_cast<int>, without the per-element toInt step
					// that __mapFrom applies.
					this.Crads = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 570769852:
				{
					this.PlayerId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1523524758:
				{
					this.TimeStamp = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two mapper methods come back as closures bound to this instance so they can be
		/// called later by name; field values are returned boxed.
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
				
				
				case 437919079:
				{
					return this.IsFailed;
				}
				
				
				case 841632250:
				{
					return this.IsVisualized;
				}
				
				
				case 341741400:
				{
					return this.IsDate;
				}
				
				
				case 1949478651:
				{
					return this.IsSeparator;
				}
				
				
				case 1734499751:
				{
					return this.Message;
				}
				
				
				case 1602036417:
				{
					return this.Crads;
				}
				
				
				case 570769852:
				{
					return this.PlayerId;
				}
				
				
				case 1523524758:
				{
					return this.TimeStamp;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 570769852:
				{
					return this.PlayerId;
				}
				
				
				case 1523524758:
				{
					return this.TimeStamp;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls the chosen mapper method with dynargs[0] as the DataMapper and dynargs[1] as the
		/// data. Both methods are void, so null is returned after the call.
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
		/// Own field names are pushed ahead of the base class's names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("IsFailed");
			baseArr.push("IsVisualized");
			baseArr.push("IsDate");
			baseArr.push("IsSeparator");
			baseArr.push("Message");
			baseArr.push("Crads");
			baseArr.push("PlayerId");
			baseArr.push("TimeStamp");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
