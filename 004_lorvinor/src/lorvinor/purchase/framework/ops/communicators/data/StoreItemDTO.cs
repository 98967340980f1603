/*
 * Describes one store entry: text, image, product id, price, chip count, ownership, group, size,
 * sale ribbon, up-sale data and a target item. __mapFrom copies each field when its key is
 * present. Some fields use their own names as keys and others use the keys "Image", "Ex", "Sr",
 * "Ti", "Up" and "Ut", so key and field name do not always match. getPromotionType gives a default
 * when Promotion is unset. The __hx_ overrides route dynamic reads, writes and calls by hash, with
 * double paths for the four numeric fields.
 */
using System;
using haxe.lang;
using coma.mapper;
using Reflect = global::Reflect;

namespace lorvinor.purchase.framework.ops.communicators.data
{
	public class StoreItemDTO : HxObject, IMappedData
	{
		public StoreItemDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public StoreItemDTO() : base()
		{
			global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO.__hx_ctor_pf_purchase_framework_ops_communicators_data_StoreItemDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_ops_communicators_data_StoreItemDTO(global::lorvinor.purchase.framework.ops.communicators.data.StoreItemDTO __hx_this)
		{
		}
		
		
		public string Description;
		
		public double Chips;
		
		public string Promotion;
		
		/// <summary>
		/// Filled from the source key "Image", not "ImageUrl".
		/// </summary>
		public string ImageUrl;
		
		public string ProductId;
		
		public double Price;
		
		public bool Owned;
		
		public string Group;
		
		public string InfoPage;
		
		public int Size;
		
		/// <summary>
		/// Filled from the source key "Ex".
		/// </summary>
		public string ExpairationTime;
		
		public string SaleRibbon;
		
		/// <summary>
		/// Filled from the source key "Ti" through Runtime.toInt. Because it is an int, the numeric
		/// setter truncates fractional values.
		/// </summary>
		public int TargetItem;
		
		public string UpSaleProductId;
		
		public string UpSaleText;
		
		/// <summary>
		/// Only a null Promotion gets the default "Normal"; any other stored value is returned
		/// unchanged.
		/// </summary>
		public virtual string getPromotionType()
		{
			if (global::haxe.lang.Runtime.eq(this.Promotion, default(object)))
			{
				return "Normal";
			}
			
			return this.Promotion;
		}
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "Description"))
			{
				this.Description = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Description"));
			}
			
			if (global::Reflect.hasField(__data, "Chips"))
			{
				this.Chips = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Chips"));
			}
			
			if (global::Reflect.hasField(__data, "Promotion"))
			{
				this.Promotion = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Promotion"));
			}
			
			// The source key is "Image" while the field is ImageUrl; renaming either one breaks
			// this mapping.
			if (global::Reflect.hasField(__data, "Image"))
			{
				this.ImageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Image"));
			}
			
			if (global::Reflect.hasField(__data, "ProductId"))
			{
				this.ProductId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "ProductId"));
			}
			
			if (global::Reflect.hasField(__data, "Price"))
			{
				this.Price = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Price"));
			}
			
			// Runtime.toBool converts the value into a non-nullable bool, which stays false until
			// mapped.
			if (global::Reflect.hasField(__data, "Owned"))
			{
				this.Owned = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "Owned"));
			}
			
			if (global::Reflect.hasField(__data, "Group"))
			{
				this.Group = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Group"));
			}
			
			if (global::Reflect.hasField(__data, "InfoPage"))
			{
				this.InfoPage = global::haxe.lang.Runtime.toString(__context.__getField(__data, "InfoPage"));
			}
			
			if (global::Reflect.hasField(__data, "Size"))
			{
				this.Size = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Size"));
			}
			
			// From here on, the remaining five fields come from two-letter source keys.
			if (global::Reflect.hasField(__data, "Ex"))
			{
				this.ExpairationTime = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Ex"));
			}
			
			if (global::Reflect.hasField(__data, "Sr"))
			{
				this.SaleRibbon = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Sr"));
			}
			
			if (global::Reflect.hasField(__data, "Ti"))
			{
				this.TargetItem = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Ti"));
			}
			
			if (global::Reflect.hasField(__data, "Up"))
			{
				this.UpSaleProductId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Up"));
			}
			
			if (global::Reflect.hasField(__data, "Ut"))
			{
				this.UpSaleText = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Ut"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// The numeric setter handles TargetItem, Size, Chips and Price. The two int fields use a
		/// truncating (int) cast, so 4.8 stores 4 while 4.8 is returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 379675940:
				{
					this.TargetItem = ((int) (value) );
					return value;
				}
				
				
				case 925682913:
				{
					this.Size = ((int) (value) );
					return value;
				}
				
				
				case 1491541255:
				{
					this.Chips = ((double) value );
					return value;
				}
				
				
				case 1538834025:
				{
					this.Price = ((double) value );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The boxed setter handles every data field. It converts through the Runtime helpers and
		/// returns the original object, not the converted value.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 118520010:
				{
					this.ProductId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 346540541:
				{
					this.InfoPage = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 379675940:
				{
					this.TargetItem = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 693960085:
				{
					this.ExpairationTime = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 757211935:
				{
					this.Group = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 924034563:
				{
					this.Promotion = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 925682913:
				{
					this.Size = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1129291996:
				{
					this.Description = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1269041157:
				{
					this.Owned = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 1313197085:
				{
					this.SaleRibbon = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1491541255:
				{
					this.Chips = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1538834025:
				{
					this.Price = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1575832308:
				{
					this.ImageUrl = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1821950440:
				{
					this.UpSaleProductId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2099987567:
				{
					this.UpSaleText = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Besides the fields, the hashes for __resolveFrom, __mapFrom and getPromotionType return
		/// a Closure bound to this instance, so a dynamic read of a method name gives back
		/// something callable.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 118520010:
				{
					return this.ProductId;
				}
				
				
				case 346540541:
				{
					return this.InfoPage;
				}
				
				
				case 379675940:
				{
					return this.TargetItem;
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 693960085:
				{
					return this.ExpairationTime;
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 757211935:
				{
					return this.Group;
				}
				
				
				case 924034563:
				{
					return this.Promotion;
				}
				
				
				case 925682913:
				{
					return this.Size;
				}
				
				
				case 1428478983:
				{
					return new global::haxe.lang.Closure(this, "getPromotionType", 1428478983);
				}
				
				
				case 1129291996:
				{
					return this.Description;
				}
				
				
				case 1269041157:
				{
					return this.Owned;
				}
				
				
				case 1313197085:
				{
					return this.SaleRibbon;
				}
				
				
				case 1491541255:
				{
					return this.Chips;
				}
				
				
				case 1538834025:
				{
					return this.Price;
				}
				
				
				case 1575832308:
				{
					return this.ImageUrl;
				}
				
				
				case 1821950440:
				{
					return this.UpSaleProductId;
				}
				
				
				case 2099987567:
				{
					return this.UpSaleText;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// TargetItem and Size are ints and come back widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 379675940:
				{
					return this.TargetItem;
				}
				
				
				case 925682913:
				{
					return this.Size;
				}
				
				
				case 1491541255:
				{
					return this.Chips;
				}
				
				
				case 1538834025:
				{
					return this.Price;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The mapping calls return null after running, while getPromotionType returns its string
		/// directly.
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
				
				
				case 1428478983:
				{
					return this.getPromotionType();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Pushes names in reverse declaration order, listing ImageUrl under its field name rather
		/// than its source key, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("UpSaleText");
			baseArr.push("UpSaleProductId");
			baseArr.push("TargetItem");
			baseArr.push("SaleRibbon");
			baseArr.push("ExpairationTime");
			baseArr.push("Size");
			baseArr.push("InfoPage");
			baseArr.push("Group");
			baseArr.push("Owned");
			baseArr.push("Price");
			baseArr.push("ProductId");
			baseArr.push("ImageUrl");
			baseArr.push("Promotion");
			baseArr.push("Chips");
			baseArr.push("Description");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
