/*
 * Represents one bonus granted to a user and turns its type-specific additionalData into a
 * UserBonusTypeDto. __mapFrom first copies the plain fields and rebuilds skuUnits as SkuUnit
 * objects, then always calls __mapParse. __mapParse depends on bonusTypeId, id and createdTs from
 * that first pass and, for type 136, on skuUnits. isKnownBonus limits parsing to 87, 97, 118, 122
 * and 136. Four of these have the mapper create a type-specific data class from the source's
 * additionalData, and 136 goes through parseRingLeagueBonus. For any other type, additionalData is
 * left as it was.
 */
using System;

namespace heat.bonus.serverintegration.data.response {
	public class UserBonusDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		/// <summary>
		/// id and createdTs are also copied into the LeagueEndBonusData built for type 97.
		/// </summary>
		public    double id;
		
		public    double createdTs;
		
		public    double bonusTypeId;
		
		public    double activeToTs;
		
		public    double activeFromTs;
		
		/// <summary>
		/// Holds SkuUnit instances, with null entries wherever the source element was null.
		/// </summary>
		public    global::Array<object> skuUnits;
		
		/// <summary>
		/// Never read from the source directly: __mapParse sets it from the type-specific data, and
		/// on a new instance it stays null when the type is not recognised.
		/// </summary>
		public    global::heat.bonus.serverintegration.data.UserBonusTypeDto additionalData;
		
		public UserBonusDto(global::haxe.lang.EmptyObject empty) {
		}
		
		public UserBonusDto() {
			global::heat.bonus.serverintegration.data.response.UserBonusDto.__hx_ctor_heat_bonus_serverintegration_data_response_UserBonusDto(this);
		}
		
		
		public static void __hx_ctor_heat_bonus_serverintegration_data_response_UserBonusDto(global::heat.bonus.serverintegration.data.response.UserBonusDto __hx_this) {
		}
		
		
		/// <summary>
		/// Chooses a builder by bonusTypeId, which must already be mapped, and does nothing unless
		/// isKnownBonus accepts the type. The source's additionalData is fetched once through the
		/// context and reused by whichever branch runs.
		/// </summary>
		public virtual void __mapParse(global::coma.mapper.DataMapper __context, object __data) {
			if (this.isKnownBonus(this.bonusTypeId)) {
				object bonusAdditionalData = __context.__getField(__data, "additionalData");
				global::heat.bonus.serverintegration.data.UserBonusTypeDto bonusType = null;
				double typeId = this.bonusTypeId;
				if (typeId == 87) {
					// Type 87 asks the mapper for a RingBonusData and uses its bonus field
					// directly as the result.
					global::heat.bonus.serverintegration.data.response.RingBonusData ringData = ((global::heat.bonus.serverintegration.data.response.RingBonusData) (__context.@create<object>(bonusAdditionalData, typeof(global::heat.bonus.serverintegration.data.response.RingBonusData))));
					bonusType = ringData.bonus;
				}
				
				else if (typeId == 97) {
					// For type 97, the created LeagueEndBonusData is given this bonus's id and
					// createdTs, replacing any mapped values, before being wrapped by LeagueEnd.
					global::heat.bonus.serverintegration.data.bonus.LeagueEndBonusData leagueEndData = ((global::heat.bonus.serverintegration.data.bonus.LeagueEndBonusData) (__context.@create<object>(bonusAdditionalData, typeof(global::heat.bonus.serverintegration.data.bonus.LeagueEndBonusData))));
					leagueEndData.bonusId = this.id;
					leagueEndData.createdTs = this.createdTs;
					bonusType = global::heat.bonus.serverintegration.data.UserBonusTypeDto.LeagueEnd(leagueEndData);
				}
				
				else if (typeId == 118) {
					global::heat.bonus.serverintegration.data.bonus.InviteFriendBonusData inviteFriendData = ((global::heat.bonus.serverintegration.data.bonus.InviteFriendBonusData) (__context.@create<object>(bonusAdditionalData, typeof(global::heat.bonus.serverintegration.data.bonus.InviteFriendBonusData))));
					// Only rewardAmount of the created data is carried into the result.
					bonusType = global::heat.bonus.serverintegration.data.UserBonusTypeDto.InviteFriendBonus(inviteFriendData.rewardAmount);
				}
				
				else if (typeId == 122) {
					global::heat.bonus.serverintegration.data.bonus.PromotionBonusData promotionBonusData = ((global::heat.bonus.serverintegration.data.bonus.PromotionBonusData) (__context.@create<object>(bonusAdditionalData, typeof(global::heat.bonus.serverintegration.data.bonus.PromotionBonusData))));
					// winAmount and image are passed in that order.
					bonusType = global::heat.bonus.serverintegration.data.UserBonusTypeDto.PromotionBonus(promotionBonusData.winAmount, promotionBonusData.image);
				}
				
				else if (typeId == 136) {
					// Type 136 is resolved from skuUnits rather than from additionalData alone, so
					// it relies on __mapFrom having mapped skuUnits before this call.
					bonusType = this.parseRingLeagueBonus(__context, bonusAdditionalData);
				}
				
				else {
					bonusType = global::heat.bonus.serverintegration.data.UserBonusTypeDto.Unknown;
				}
				
				// Assigned only inside the known-type branch, so an unknown type leaves any
				// earlier value in place.
				this.additionalData = bonusType;
			}
		}
		
		
		/// <summary>
		/// Scans skuUnits in order for the first non-null unit with skuId 84 and a positive amount.
		/// For example, units [null, {skuId 84, amount 0}, {skuId 84, amount 3}] skip the first two
		/// and build the result from amount 3 and the mapped subdivisionId. A null or empty list,
		/// or no matching unit, yields Unknown.
		/// </summary>
		public virtual global::heat.bonus.serverintegration.data.UserBonusTypeDto parseRingLeagueBonus(global::coma.mapper.DataMapper __context, object bonusAdditionalData) {
			if (( this.skuUnits != null ) && ( this.skuUnits.length > 0 )) {
				global::heat.bonus.serverintegration.data.response.SkuUnit ringUnit = null;
				for (int i = 0; i < this.skuUnits.length; i++) {
					global::heat.bonus.serverintegration.data.response.SkuUnit unit = ((global::heat.bonus.serverintegration.data.response.SkuUnit) (this.skuUnits[i]) );
					if (( unit != null ) && ( unit.skuId == 84 ) && ( unit.amount > 0 )) {
						ringUnit = unit;
						break;
					}
				}
				
				
				if (ringUnit != null) {
					// The additional data is mapped only after a match, so nothing is created when
					// the outcome is Unknown.
					global::heat.bonus.serverintegration.data.response.LeagueEndRingBonusAdditionalData ringAdditionalData = ((global::heat.bonus.serverintegration.data.response.LeagueEndRingBonusAdditionalData) (__context.@create<object>(bonusAdditionalData, typeof(global::heat.bonus.serverintegration.data.response.LeagueEndRingBonusAdditionalData))));
					return global::heat.bonus.serverintegration.data.UserBonusTypeDto.RingsPointsLeagueEndBonus(((int) (ringUnit.amount) ), ringAdditionalData.subdivisionId);
				}
			}
			
			return global::heat.bonus.serverintegration.data.UserBonusTypeDto.Unknown;
		}
		
		
		/// <summary>
		/// Returns true only for 87, 97, 118, 122 and 136, the ids __mapParse has branches for. The
		/// comparison is exact on the double, so 97.0 matches and 97.5 does not.
		/// </summary>
		public virtual bool isKnownBonus(double bonusType) {
			double type = bonusType;
			if (( type == 87 ) || ( type == 97 ) || ( type == 118 ) || ( type == 122 ) || ( type == 136 )) {
				return true;
			}
			
			else {
				return false;
			}
		}
		
		
		/// <summary>
		/// Plain fields are assigned only when their key is present. They must be mapped before the
		/// closing __mapParse call, which reads bonusTypeId, id, createdTs and skuUnits from this
		/// object.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "id")) {
				this.id = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "id"));
			}
			
			if (global::Reflect.hasField(__data, "createdTs")) {
				this.createdTs = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "createdTs"));
			}
			
			if (global::Reflect.hasField(__data, "bonusTypeId")) {
				this.bonusTypeId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "bonusTypeId"));
			}
			
			if (global::Reflect.hasField(__data, "activeToTs")) {
				this.activeToTs = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "activeToTs"));
			}
			
			if (global::Reflect.hasField(__data, "activeFromTs")) {
				this.activeFromTs = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "activeFromTs"));
			}
			
			if (global::Reflect.hasField(__data, "skuUnits")) {
				// A skuUnits key holding null clears the list. A present array is rebuilt into a
				// new list, so entries from an earlier mapping are not kept.
				global::Array skuUnitsData = ((global::Array) (__context.__getField(__data, "skuUnits")) );
				if (skuUnitsData != null) {
					global::Array<object> parsedUnits = new global::Array<object>(new object[]{});
					{
						int i = 0;
						// Length is read through the runtime's getField_f and cast to int, so the
						// loop bound is fixed before the walk starts.
						int length = ((int) (global::haxe.lang.Runtime.getField_f(skuUnitsData, "length", 520590566, true)) );
						while (( i < length )) {
							object unitData = skuUnitsData[i];
							i = ( i + 1 );
							global::heat.bonus.serverintegration.data.response.SkuUnit unit = null;
							// Null elements stay as null entries, so positions line up with the
							// source: a source of [a, null] gives two entries, the second one
							// null.
							if (unitData != null) {
								unit = new global::heat.bonus.serverintegration.data.response.SkuUnit();
								unit.__mapFrom(__context, unitData);
							}
							
							parsedUnits.push(unit);
						}
						
					}
					
					this.skuUnits = parsedUnits;
				}
				
				else {
					this.skuUnits = null;
				}
			}
			
			// Always runs, even when no keys were present, so a bonusTypeId set by an earlier
			// mapping can still trigger type parsing.
			this.__mapParse(__context, __data);
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// This double setter covers only the five numeric fields; skuUnits and additionalData go
		/// through the object setter.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 367127535:
					{
						this.activeFromTs = value;
						return value;
					}
				
				
				case 1982598336:
					{
						this.activeToTs = value;
						return value;
					}
				
				
				case 925364532:
					{
						this.bonusTypeId = value;
						return value;
					}
				
				
				case 1240615303:
					{
						this.createdTs = value;
						return value;
					}
				
				
				case 23515:
					{
						this.id = value;
						return value;
					}
				
				
				default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 64649905:
					{
						this.additionalData = ((global::heat.bonus.serverintegration.data.UserBonusTypeDto) (value) );
						return value;
					}
				
				
				case 351795026:
					{
						this.skuUnits = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
				
				
				case 367127535:
					{
						this.activeFromTs = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				case 1982598336:
					{
						this.activeToTs = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				case 925364532:
					{
						this.bonusTypeId = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				case 1240615303:
					{
						this.createdTs = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				case 23515:
					{
						this.id = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns all five methods as bound Closures, in addition to the seven fields.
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
				
				
				case 1002084262:
					{
						return new global::haxe.lang.Closure(this, "isKnownBonus", 1002084262);
					}
				
				
				case 203254701:
					{
						return new global::haxe.lang.Closure(this, "parseRingLeagueBonus", 203254701);
					}
				
				
				case 1473278743:
					{
						return new global::haxe.lang.Closure(this, "__mapParse", 1473278743);
					}
				
				
				case 64649905:
					{
						return this.additionalData;
					}
				
				
				case 351795026:
					{
						return this.skuUnits;
					}
				
				
				case 367127535:
					{
						return this.activeFromTs;
					}
				
				
				case 1982598336:
					{
						return this.activeToTs;
					}
				
				
				case 925364532:
					{
						return this.bonusTypeId;
					}
				
				
				case 1240615303:
					{
						return this.createdTs;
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
		
		
		/// <summary>
		/// Covers the same five numeric fields as the double setter, returned without conversion.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 367127535:
					{
						return this.activeFromTs;
					}
				
				
				case 1982598336:
					{
						return this.activeToTs;
					}
				
				
				case 925364532:
					{
						return this.bonusTypeId;
					}
				
				
				case 1240615303:
					{
						return this.createdTs;
					}
				
				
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
		/// isKnownBonus returns a boxed bool and parseRingLeagueBonus returns its UserBonusTypeDto.
		/// __mapParse and the two mapping methods return null.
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
				
				
				case 1002084262:
					{
						return this.isKnownBonus(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
				
				
				case 203254701:
					{
						return this.parseRingLeagueBonus(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					}
				
				
				case 1473278743:
					{
						this.__mapParse(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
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
		/// Lists the seven field names in reverse declaration order before the base class adds its
		/// own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("additionalData");
			baseArr.push("skuUnits");
			baseArr.push("activeFromTs");
			baseArr.push("activeToTs");
			baseArr.push("bonusTypeId");
			baseArr.push("createdTs");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
