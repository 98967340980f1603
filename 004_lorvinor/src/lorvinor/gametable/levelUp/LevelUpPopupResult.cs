/*
 * Carries the outcome of the level-up popup back to its caller. The result is either a bare CLOSED
 * result or a TABLE_SELECTED result filled with the chosen table's minimum buy-in, image, big
 * blind and fast purchase multiplier. Callers build results through the closed and tableSelected
 * factories, which both go through the public constructor and its static initializer that stores
 * the type. The __hx_ overrides let the Haxe runtime read and write the five fields by name and
 * hash, and pass any other field to HxObject.
 */
using System;

using haxe.lang;
using lorvinor.gametable.levelUp;
namespace lorvinor.gametable.levelUp
{
	public class LevelUpPopupResult : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Assigns nothing, so every field stays at its default, including type as null.
		/// </summary>
		public LevelUpPopupResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LevelUpPopupResult(global::lorvinor.gametable.levelUp.LevelUpPopupResultType type)
		{
			global::lorvinor.gametable.levelUp.LevelUpPopupResult.__hx_ctor_pf_gametable_levelUp_LevelUpPopupResult(this, type);
		}
		
		
		public static void  __hx_ctor_pf_gametable_levelUp_LevelUpPopupResult(global::lorvinor.gametable.levelUp.LevelUpPopupResult __hx_this, global::lorvinor.gametable.levelUp.LevelUpPopupResultType type)
		{
			__hx_this.type = type;
		}
		
		
		/// <summary>
		/// Only type is set, so selectedTableImage stays null, both doubles stay 0 and
		/// selectedTableMinBuyIn stays at its default Null&lt;double&gt;; readers should check type
		/// before reading the table fields.
		/// </summary>
		public static global::lorvinor.gametable.levelUp.LevelUpPopupResult closed()
		{
			return new global::lorvinor.gametable.levelUp.LevelUpPopupResult(global::lorvinor.gametable.levelUp.LevelUpPopupResultType.CLOSED);
		}
		
		
		public static global::lorvinor.gametable.levelUp.LevelUpPopupResult tableSelected(double minimumBuyIn, string tableImage, double bigBlind, double fastPurchaseMultiplier)
		{
			global::lorvinor.gametable.levelUp.LevelUpPopupResult result = new global::lorvinor.gametable.levelUp.LevelUpPopupResult(global::lorvinor.gametable.levelUp.LevelUpPopupResultType.TABLE_SELECTED);
			// The minimum buy-in is the only field wrapped in Null<double>, with the flag set to
			// true; e.g. tableSelected(500, img, 10, 2) stores 500 here and keeps 10 and 2 as
			// plain doubles.
			result.selectedTableMinBuyIn = new global::haxe.lang.Null<double>(minimumBuyIn, true);
			result.selectedTableImage = tableImage;
			result.selectedTableBigBlind = bigBlind;
			result.selectedTableFastPurchaseMultiplier = fastPurchaseMultiplier;
			return result;
		}
		
		
		/// <summary>
		/// This float-typed setter path matches only the two plain double fields. The image, buy-in
		/// and type fields are not handled here and go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash) {
			case 544743025:
				{
					this.selectedTableFastPurchaseMultiplier = ((double) (value) );
					return value;
				}
			
			
			case 276015944:
				{
					this.selectedTableBigBlind = ((double) (value) );
					return value;
				}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
			
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
			case 544743025:
				{
					this.selectedTableFastPurchaseMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
			
			
			case 276015944:
				{
					this.selectedTableBigBlind = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
			
			
			case 289256104:
				{
					this.selectedTableImage = global::haxe.lang.Runtime.toString(value);
					return value;
				}
			
			
			case 1478297772:
				{
					this.selectedTableMinBuyIn = global::haxe.lang.Null<object>.ofDynamic<double>(value);
					return value;
				}
			
			
			case 1292432058:
				{
					this.type = ((global::lorvinor.gametable.levelUp.LevelUpPopupResultType) (value) );
					return value;
				}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
			case 544743025:
				{
					return this.selectedTableFastPurchaseMultiplier;
				}
			
			
			case 276015944:
				{
					return this.selectedTableBigBlind;
				}
			
			
			case 289256104:
				{
					return this.selectedTableImage;
				}
			
			
			case 1478297772:
				{
					// The buy-in is converted with toDynamic rather than returned as the
					// Null<double> struct itself.
					return this.selectedTableMinBuyIn.toDynamic();
				}
			
			
			case 1292432058:
				{
					return this.type;
				}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash) {
			case 544743025:
				{
					return this.selectedTableFastPurchaseMultiplier;
				}
			
			
			case 276015944:
				{
					return this.selectedTableBigBlind;
				}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's five field names before the base names; the list must stay in step
		/// with the cases in the getters and setters above.
		/// </summary>
		public override void  __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("selectedTableFastPurchaseMultiplier");
			baseArr.push("selectedTableBigBlind");
			baseArr.push("selectedTableImage");
			baseArr.push("selectedTableMinBuyIn");
			baseArr.push("type");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::lorvinor.gametable.levelUp.LevelUpPopupResultType type;
		
		public global::haxe.lang.Null<double> selectedTableMinBuyIn;
		
		public string selectedTableImage;
		
		public double selectedTableBigBlind;
		
		public double selectedTableFastPurchaseMultiplier;
	}
}
