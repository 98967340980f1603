/*
 * Holds an image string and a win amount read from a source object. UserBonusDto maps bonus type
 * 122 into it and passes winAmount and image on to UserBonusTypeDto.PromotionBonus. The __hx_
 * overrides let the Haxe runtime reach both fields by hash. The double-valued paths handle only
 * winAmount, because image is a string.
 */
using System;

namespace heat.bonus.serverintegration.data.bonus {
	public class PromotionBonusData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		public    string image;
		
		public    double winAmount;
		
		public PromotionBonusData(global::haxe.lang.EmptyObject empty) {
		}
		
		public PromotionBonusData() {
			global::heat.bonus.serverintegration.data.bonus.PromotionBonusData.__hx_ctor_heat_bonus_serverintegration_data_bonus_PromotionBonusData(this);
		}
		
		
		public static void __hx_ctor_heat_bonus_serverintegration_data_bonus_PromotionBonusData(global::heat.bonus.serverintegration.data.bonus.PromotionBonusData __hx_this) {
		}
		
		
		/// <summary>
		/// Each key is copied only if present, so on a new instance a missing image stays null and
		/// a missing winAmount stays 0.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (((bool) (Reflect.hasField(__data, "image")) )) {
				this.image = global::haxe.lang.Runtime.toString(__context.__getField(__data, "image"));
			}
			
			if (((bool) (Reflect.hasField(__data, "winAmount")) )) {
				this.winAmount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "winAmount"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Only winAmount can be set as a double; any other hash, image's included, is passed to
		/// the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			if (hash == 1807297300) {
				this.winAmount = value;
				return value;
			}
			
			else {
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// Converts value to a string or a double for the matching field and returns value
		/// unconverted.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1030299483:
					{
						this.image = global::haxe.lang.Runtime.toString(value);
						return value;
					}
				
				
				case 1807297300:
					{
						this.winAmount = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// Also returns __mapFrom and __resolveFrom as Closure objects bound to this instance;
		/// winAmount comes back boxed.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
				
				
				case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
				
				
				case 1807297300:
					{
						return this.winAmount;
					}
				
				
				case 1030299483:
					{
						return this.image;
					}
				
				
				default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// Only winAmount has a double reading; everything else is the base class's concern.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 1807297300) {
				return this.winAmount;
			}
			
			else {
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// Both mapping cases break after the call and end at the null return.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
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
		/// The order is winAmount then image, followed by whatever the base class adds.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("winAmount");
			baseArr.push("image");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
