/*
 * Holds the result fields of a purchase check: two flags, a chip amount, the player's total chips
 * and a price. __mapFrom reads them from keys that differ from the field names in places, and
 * VerifyPurchaseResponseDTO calls it on a nested object. The __hx_ overrides give dynamic access
 * by hash, with double paths for the three numeric fields.
 */
using System;
using haxe.lang;
using coma.mapper;
using Reflect = global::Reflect;

namespace lorvinor.purchase.framework.ops.communicators.data
{
	public class VerifyPurchaseDTO : HxObject, IMappedData
	{
		public VerifyPurchaseDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public VerifyPurchaseDTO() : base()
		{
			global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseDTO.__hx_ctor_pf_purchase_framework_ops_communicators_data_VerifyPurchaseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_ops_communicators_data_VerifyPurchaseDTO(global::lorvinor.purchase.framework.ops.communicators.data.VerifyPurchaseDTO __hx_this)
		{
		}
		
		
		public bool AdsFree;
		
		/// <summary>
		/// Filled from the source key "HandMeter", not from its own name.
		/// </summary>
		public bool handOMeter;
		
		/// <summary>
		/// Filled from the source key "Chips".
		/// </summary>
		public double chipsAmount;
		
		/// <summary>
		/// Filled from the source key "PlayerTotalChips".
		/// </summary>
		public double totalChips;
		
		public double price;
		
		/// <summary>
		/// A field changes only when its key is present. VerifyPurchaseResponseDTO can map into an
		/// existing instance, so absent keys keep values from an earlier mapping.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "AdsFree"))
			{
				this.AdsFree = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "AdsFree"));
			}
			
			if (global::Reflect.hasField(__data, "HandMeter"))
			{
				this.handOMeter = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "HandMeter"));
			}
			
			if (global::Reflect.hasField(__data, "Chips"))
			{
				this.chipsAmount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Chips"));
			}
			
			if (global::Reflect.hasField(__data, "PlayerTotalChips"))
			{
				this.totalChips = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "PlayerTotalChips"));
			}
			
			if (global::Reflect.hasField(__data, "Price"))
			{
				this.price = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Price"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Handles only the three double fields; the two bool fields go through the boxed setter
		/// instead.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 924191327:
				{
					this.chipsAmount = ((double) value );
					return value;
				}
				
				
				case 1217089161:
				{
					this.price = ((double) value );
					return value;
				}
				
				
				case 1281008323:
				{
					this.totalChips = ((double) value );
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
				case 217055081:
				{
					this.handOMeter = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 924191327:
				{
					this.chipsAmount = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1217089161:
				{
					this.price = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1281008323:
				{
					this.totalChips = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1884535516:
				{
					this.AdsFree = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two mapping method hashes return Closures bound to this instance, while the data
		/// hashes return the fields boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 217055081:
				{
					return this.handOMeter;
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 924191327:
				{
					return this.chipsAmount;
				}
				
				
				case 1217089161:
				{
					return this.price;
				}
				
				
				case 1281008323:
				{
					return this.totalChips;
				}
				
				
				case 1884535516:
				{
					return this.AdsFree;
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
				case 924191327:
				{
					return this.chipsAmount;
				}
				
				
				case 1217089161:
				{
					return this.price;
				}
				
				
				case 1281008323:
				{
					return this.totalChips;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The mapping calls return null after running; any other hash is left to the base class.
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
			
			return null;
		}
		
		
		/// <summary>
		/// Pushes field names in reverse declaration order, then the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("price");
			baseArr.push("totalChips");
			baseArr.push("chipsAmount");
			baseArr.push("handOMeter");
			baseArr.push("AdsFree");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
