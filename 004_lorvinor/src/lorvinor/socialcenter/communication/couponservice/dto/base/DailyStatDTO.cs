/*
 * Holds daily figures for one group: groupId, sendLimit, collectLimit and a types list whose
 * entries become GiftTypeDTO objects. __mapFrom copies the scalar keys that are present and
 * rebuilds types element by element. It calls each new GiftTypeDTO's __mapFrom with the same
 * mapper, so the mapping runs down into GiftTypeDTO and from there into DailyReceiverDTO. The
 * name-hash accessors expose the four fields, and types can be set only through the boxed setter.
 */
using System;

namespace lorvinor.socialcenter.communication.couponservice.dto.@base
{
	public class DailyStatDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public    DailyStatDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    DailyStatDTO()
		{
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_DailyStatDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_base_DailyStatDTO(global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO __hx_this)
		{
		}
		
		
		public int groupId;
		
		public int sendLimit;
		
		public int collectLimit;
		
		public global::Array<object> types;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "groupId"))
			{
				this.groupId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "groupId"))) );
			}
			
			if (global::Reflect.hasField(__data, "sendLimit"))
			{
				this.sendLimit = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "sendLimit"))) );
			}
			
			if (global::Reflect.hasField(__data, "collectLimit"))
			{
				this.collectLimit = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "collectLimit"))) );
			}
			
			// When the key exists, its value is cast to global::Array. A null value sets types to
			// null, while an absent key leaves types as it was.
			if (global::Reflect.hasField(__data, "types"))
			{
				global::Array a = ((global::Array) (__context.__getField(__data, "types")) );
				if (a != default(global::Array))
				{
					// Builds a new list rather than appending, so mapping again replaces the
					// earlier types entirely.
					global::Array<object> b = new global::Array<object>(new object[0]);
					int c = 0;
					// Reads length through Runtime.getField_f on every pass and compares with
					// Runtime.compare, so the loop runs once per element; a two-element input runs
					// for c = 0 and c = 1.
					while (((int) (global::haxe.lang.Runtime.compare(((int) (c) ), ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) )))) < 0)
					{
						object d = a[c];
						c++;
						// A null element produces a null entry, which keeps positions aligned:
						// input [{...}, null] yields [GiftTypeDTO, null].
						lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO e = ((lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO) (((object) ((d != null) ? (new lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO()) : default(lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO)))) );
						if (e != default(lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO))
						{
							// The child is mapped with the same __context, so the mapper's
							// field-reading rules apply at every nesting level.
							e.__mapFrom(__context, d);
						}
						
						lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO f = e;
						b.push(f);
					}
					
					this.types = b;
				}
				else
				{
					this.types = default(global::Array<object>);
				}
			}
			
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Only the three int fields have double cases, and each takes the value by truncating
		/// cast; types falls to the base.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 896589011:
				{
					this.sendLimit = ((int) (@value) );
					return value;
				}
				
				
				case 116883706:
				{
					this.groupId = ((int) (@value) );
					return value;
				}
				
				
				case 2047025457:
				{
					this.collectLimit = ((int) (@value) );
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
				// The value is cast to global::Array first, so a non-array, non-null value throws
				// here instead of being stored.
				case 449540217:
				{
					this.types = ((global::Array<object>) (((object) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) )))) ));
					return value;
				}
				
				
				case 2047025457:
				{
					this.collectLimit = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 896589011:
				{
					this.sendLimit = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 116883706:
				{
					this.groupId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns fields boxed and methods as new Closures. types comes back as the stored list
		/// reference, so changes made through it affect this object.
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
				
				
				case 449540217:
				{
					return ((object) (this.types) );
				}
				
				
				case 2047025457:
				{
					return this.collectLimit;
				}
				
				
				case 896589011:
				{
					return this.sendLimit;
				}
				
				
				case 116883706:
				{
					return this.groupId;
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
				case 896589011:
				{
					return ((double) (this.sendLimit) );
				}
				
				
				case 116883706:
				{
					return ((double) (this.groupId) );
				}
				
				
				case 2047025457:
				{
					return ((double) (this.collectLimit) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Takes the DataMapper from dynargs[0] and the data from dynargs[1], and returns null
		/// after a matched void call.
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
		/// Own names first, then the names the base appends.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("types");
			baseArr.push("collectLimit");
			baseArr.push("sendLimit");
			baseArr.push("groupId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
