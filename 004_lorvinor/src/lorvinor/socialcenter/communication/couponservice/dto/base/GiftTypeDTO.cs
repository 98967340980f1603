/*
 * Holds counts for one gift type (typeId, collected, sent) plus two lists. receivers holds
 * strings, and dailyReceivers holds DailyReceiverDTO objects mapped with the caller's DataMapper.
 * DailyStatDTO creates these from its types list. A key missing from the input leaves its field
 * unchanged, while a list key present with a null value clears that list to null. The name-hash
 * accessors expose all five fields, and the two lists can be set only through the boxed setter.
 */
using System;

namespace lorvinor.socialcenter.communication.couponservice.dto.@base
{
	public class GiftTypeDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public    GiftTypeDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    GiftTypeDTO()
		{
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_GiftTypeDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_base_GiftTypeDTO(global::lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO __hx_this)
		{
		}
		
		
		public int typeId;
		
		public int collected;
		
		public int sent;
		
		/// <summary>
		/// Each element is stored as the string that Runtime.toString produced from the input
		/// element.
		/// </summary>
		public global::Array<object> receivers;
		
		public global::Array<object> dailyReceivers;
		
		/// <summary>
		/// Scalars are read first, then receivers, then dailyReceivers. Each is guarded by
		/// Reflect.hasField and read through __context.__getField.
		/// </summary>
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "typeId"))
			{
				this.typeId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "typeId"))) );
			}
			
			if (global::Reflect.hasField(__data, "collected"))
			{
				this.collected = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "collected"))) );
			}
			
			if (global::Reflect.hasField(__data, "sent"))
			{
				this.sent = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "sent"))) );
			}
			
			if (global::Reflect.hasField(__data, "receivers"))
			{
				global::Array a = ((global::Array) (__context.__getField(__data, "receivers")) );
				if (a != default(global::Array))
				{
					// A fresh list replaces any previous receivers.
					global::Array<object> b = new global::Array<object>(new object[0]);
					int c = 0;
					// Length is fetched through Runtime.getField_f before each comparison, so a
					// three-element input runs for c = 0, 1 and 2.
					while (((int) (global::haxe.lang.Runtime.compare(((int) (c) ), ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) )))) < 0)
					{
						object d = a[c];
						c++;
						// Every element, including a null one, is converted and pushed, so the
						// list keeps the input's length and order; what a null becomes is left to
						// Runtime.toString.
						string e = global::haxe.lang.Runtime.toString(d);
						b.push(e);
					}
					
					this.receivers = b;
				}
				else
				{
					// A key present with a null value clears receivers to null rather than to an
					// empty list.
					this.receivers = default(global::Array<object>);
				}
			}
			
			if (global::Reflect.hasField(__data, "dailyReceivers"))
			{
				// Follows the same pattern as receivers, but the elements become mapped
				// DailyReceiverDTO objects.
				global::Array f = ((global::Array) (__context.__getField(__data, "dailyReceivers")) );
				if (f != default(global::Array))
				{
					global::Array<object> h = new global::Array<object>(new object[0]);
					int i = 0;
					while (((int) (global::haxe.lang.Runtime.compare(((int) (i) ), ((int) (global::haxe.lang.Runtime.getField_f(((object) (f) ), "length", 520590566, true)) )))) < 0)
					{
						object j = f[i];
						i++;
						// Null elements stay null in the output so indexes still match the input;
						// for input [{id:1}, null] the result holds one mapped DailyReceiverDTO
						// and then null.
						lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO k = ((lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO) (((object) ((j != null) ? (new lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO()) : default(lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO)))) );
						if (k != default(lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO))
						{
							// Mapping with the same __context keeps the mapper's rules consistent
							// for nested entries.
							k.__mapFrom(__context, j);
						}
						
						lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO l = k;
						h.push(l);
					}
					
					this.dailyReceivers = h;
				}
				else
				{
					this.dailyReceivers = default(global::Array<object>);
				}
			}
			
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Only the three int fields have double cases, and each truncates the value by cast; for
		/// example, 4.9 becomes 4.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1280347480:
				{
					this.sent = ((int) (@value) );
					return value;
				}
				
				
				case 51723401:
				{
					this.collected = ((int) (@value) );
					return value;
				}
				
				
				case 1463211317:
				{
					this.typeId = ((int) (@value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				// The lists are cast to global::Array before __hx_cast, so a non-array, non-null
				// value throws here instead of being stored.
				case 245506379:
				{
					this.dailyReceivers = ((global::Array<object>) (((object) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) )))) ));
					return value;
				}
				
				
				case 983516260:
				{
					this.receivers = ((global::Array<object>) (((object) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) )))) ));
					return value;
				}
				
				
				case 1280347480:
				{
					this.sent = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 51723401:
				{
					this.collected = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 1463211317:
				{
					this.typeId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists come back as the stored references, and method hashes produce a new Closure on
		/// each call.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 662047574:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "__mapFrom", 705473286);
				}
				
				
				case 245506379:
				{
					return ((object) (this.dailyReceivers) );
				}
				
				
				case 983516260:
				{
					return ((object) (this.receivers) );
				}
				
				
				case 1280347480:
				{
					return this.sent;
				}
				
				
				case 51723401:
				{
					return this.collected;
				}
				
				
				case 1463211317:
				{
					return this.typeId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1280347480:
				{
					return ((double) (this.sent) );
				}
				
				
				case 51723401:
				{
					return ((double) (this.collected) );
				}
				
				
				case 1463211317:
				{
					return ((double) (this.typeId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Takes the mapper from dynargs[0] and the data from dynargs[1], and returns null once the
		/// void method has run.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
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
		
		
		/// <summary>
		/// Own names first, in reverse of declaration, then the base's names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("dailyReceivers");
			baseArr.push("receivers");
			baseArr.push("sent");
			baseArr.push("collected");
			baseArr.push("typeId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
