/*
 * Carries a single subdivisionId read from a source object. UserBonusDto.parseRingLeagueBonus
 * builds one for bonus type 136 and passes subdivisionId to
 * UserBonusTypeDto.RingsPointsLeagueEndBonus. The remaining overrides let the Haxe runtime read
 * and write that field by hash, as a double or as a boxed object, and call the two mapping
 * methods.
 */
using System;

namespace heat.bonus.serverintegration.data.response {
	public class LeagueEndRingBonusAdditionalData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		public    double subdivisionId;
		
		public LeagueEndRingBonusAdditionalData(global::haxe.lang.EmptyObject empty) {
		}
		
		public LeagueEndRingBonusAdditionalData() {
			global::heat.bonus.serverintegration.data.response.LeagueEndRingBonusAdditionalData.__hx_ctor_heat_bonus_serverintegration_data_response_LeagueEndRingBonusAdditionalData(this);
		}
		
		
		public static void __hx_ctor_heat_bonus_serverintegration_data_response_LeagueEndRingBonusAdditionalData(global::heat.bonus.serverintegration.data.response.LeagueEndRingBonusAdditionalData __hx_this) {
		}
		
		
		/// <summary>
		/// subdivisionId is copied only if the key exists; otherwise it keeps its prior value,
		/// which is 0 on a new instance.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "subdivisionId")) {
				this.subdivisionId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "subdivisionId"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Stores the double as given; any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			if (hash == 2123598824) {
				this.subdivisionId = value;
				return value;
			}
			
			else {
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			if (hash == 2123598824) {
				this.subdivisionId = global::haxe.lang.Runtime.toDouble(value);
				return value;
			}
			
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// The mapping methods come back as Closure objects bound to this instance, and
		/// subdivisionId comes back boxed.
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
				
				
				case 2123598824:
					{
						return this.subdivisionId;
					}
				
				
				default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns subdivisionId without conversion for its hash and defers to the base class
		/// otherwise.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 2123598824) {
				return this.subdivisionId;
			}
			
			else {
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// Both known hashes run a void mapping method and then return null.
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
		/// Reports the single field name ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("subdivisionId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
