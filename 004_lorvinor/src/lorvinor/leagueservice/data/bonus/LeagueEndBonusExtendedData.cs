/*
 * Holds a league-end bonus with extra league data on top of LeagueEndBonusData. The extra data
 * covers group id, group name, division and playoff flag before and after the league, benefit
 * multipliers, a gifts limit and related crowns and reward references. Instances are filled either
 * by fromBonus, which copies base fields from an existing bonus, or by __mapFrom, which reads keys
 * from a data object through a DataMapper. get_hasValidBenefits and get_showLeagueBenefits decide
 * from these fields whether league benefits apply. The __hx_* overrides give dynamic access to the
 * fields by name hash and pass other names to the base class.
 */
using System;

namespace lorvinor.leagueservice.data.bonus
{
	public class LeagueEndBonusExtendedData : global::heat.bonus.serverintegration.data.bonus.LeagueEndBonusData
	{
		/// <summary>
		/// Skips field setup, so numbers stay 0, booleans false and strings null, unlike the empty
		/// group names the main constructor sets.
		/// </summary>
		public LeagueEndBonusExtendedData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public LeagueEndBonusExtendedData() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData.__hx_ctor_pf_leagueservice_data_bonus_LeagueEndBonusExtendedData(this);
		}
		
		
		/// <summary>
		/// Sets the extended fields to their defaults before running the base initializer. With
		/// these defaults both benefit checks return false: every multiplier is 0 and both group
		/// ids are 0.
		/// </summary>
		public static void __hx_ctor_pf_leagueservice_data_bonus_LeagueEndBonusExtendedData(global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData __hx_this)
		{
			__hx_this.legacyRewardId = null;
			__hx_this.relatedCrownsBonusId = ((double) (0) );
			__hx_this.relatedCrownsBonus = 0;
			__hx_this.giftsLimit = 0;
			__hx_this.giftMultiplier = ((double) (0) );
			__hx_this.leagueStoreMultiplier = ((double) (0) );
			__hx_this.specialBonusMultiplier = ((double) (0) );
			__hx_this.isLeaguePlayoffAfter = false;
			__hx_this.leagueDivisionAfter = null;
			__hx_this.leagueGroupNameAfter = "";
			__hx_this.leagueGroupIdAfter = 0;
			__hx_this.isLeaguePlayoffBefore = false;
			__hx_this.leagueDivisionBefore = null;
			__hx_this.leagueGroupNameBefore = "";
			__hx_this.leagueGroupIdBefore = 0;
			global::heat.bonus.serverintegration.data.bonus.LeagueEndBonusData.__hx_ctor_heat_bonus_serverintegration_data_bonus_LeagueEndBonusData(__hx_this);
		}
		
		
		/// <summary>
		/// Copies only the nine listed base fields from the original. Every extended field keeps
		/// its constructor default, so the result reports get_showLeagueBenefits as false until
		/// those fields are filled, for example by __mapFrom. A null argument throws on the first
		/// read.
		/// </summary>
		public static global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData fromBonus(global::heat.bonus.serverintegration.data.bonus.LeagueEndBonusData originalBonusData)
		{
			global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData leagueEndData = new global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData();
			leagueEndData.createdTs = originalBonusData.createdTs;
			leagueEndData.bonusId = originalBonusData.bonusId;
			leagueEndData.leagueIdBefore = originalBonusData.leagueIdBefore;
			leagueEndData.leagueIdAfter = originalBonusData.leagueIdAfter;
			leagueEndData.position = originalBonusData.position;
			leagueEndData.endedInZone = originalBonusData.endedInZone;
			leagueEndData.prizeAmount = originalBonusData.prizeAmount;
			leagueEndData.leaguePoints = originalBonusData.leaguePoints;
			leagueEndData.subdivisionId = originalBonusData.subdivisionId;
			return leagueEndData;
		}
		
		
		/// <summary>
		/// All four values must be strictly positive. Multipliers 1.5, 2 and 1 with giftsLimit 0
		/// give false, and a NaN multiplier also gives false, since any comparison with NaN is
		/// false.
		/// </summary>
		public virtual bool get_hasValidBenefits()
		{
			return ( ( this.specialBonusMultiplier > 0 ) && ( this.leagueStoreMultiplier > 0 ) && ( this.giftMultiplier > 0 ) && ( this.giftsLimit > 0 ) );
		}
		
		
		/// <summary>
		/// True only when the group id changed and the benefits are valid. Before 3 and after 3
		/// gives false whatever the multipliers are.
		/// </summary>
		public virtual bool get_showLeagueBenefits()
		{
			return (! (( (this.leagueGroupIdBefore == this.leagueGroupIdAfter) ))) && this.get_hasValidBenefits();
		}
		
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__mapFrom(__context, __data);
			if (global::Reflect.hasField(__data, "leagueGroupIdBefore")) {
				this.leagueGroupIdBefore = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueGroupIdBefore"));
			}
			
			if (global::Reflect.hasField(__data, "leagueGroupNameBefore")) {
				this.leagueGroupNameBefore = global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueGroupNameBefore"));
			}
			
			if (global::Reflect.hasField(__data, "leagueDivisionBefore")) {
				this.leagueDivisionBefore = global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueDivisionBefore"));
			}
			
			if (global::Reflect.hasField(__data, "isLeaguePlayoffBefore")) {
				this.isLeaguePlayoffBefore = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "isLeaguePlayoffBefore"));
			}
			
			if (global::Reflect.hasField(__data, "leagueGroupIdAfter")) {
				this.leagueGroupIdAfter = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueGroupIdAfter"));
			}
			
			if (global::Reflect.hasField(__data, "leagueGroupNameAfter")) {
				this.leagueGroupNameAfter = global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueGroupNameAfter"));
			}
			
			if (global::Reflect.hasField(__data, "leagueDivisionAfter")) {
				this.leagueDivisionAfter = global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueDivisionAfter"));
			}
			
			if (global::Reflect.hasField(__data, "isLeaguePlayoffAfter")) {
				this.isLeaguePlayoffAfter = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "isLeaguePlayoffAfter"));
			}
			
			if (global::Reflect.hasField(__data, "specialBonusMultiplier")) {
				this.specialBonusMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "specialBonusMultiplier"))) );
			}
			
			if (global::Reflect.hasField(__data, "leagueStoreMultiplier")) {
				this.leagueStoreMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "leagueStoreMultiplier"))) );
			}
			
			if (global::Reflect.hasField(__data, "giftMultiplier")) {
				this.giftMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "giftMultiplier"))) );
			}
			
			if (global::Reflect.hasField(__data, "giftsLimit")) {
				this.giftsLimit = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "giftsLimit"));
			}
			
			if (global::Reflect.hasField(__data, "relatedCrownsBonus")) {
				this.relatedCrownsBonus = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "relatedCrownsBonus"));
			}
			
			if (global::Reflect.hasField(__data, "relatedCrownsBonusId")) {
				this.relatedCrownsBonusId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "relatedCrownsBonusId"))) );
			}
			
			if (global::Reflect.hasField(__data, "legacyRewardId")) {
				this.legacyRewardId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "legacyRewardId"));
			}
		}
		
		
		/// <summary>
		/// Adds nothing to the base class's resolution step.
		/// </summary>
		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__resolveFrom(__context, __data);
		}
		
		
		/// <summary>
		/// Numeric setter for the eight number fields. Int fields take (int)value, which truncates
		/// toward zero, so 2.9 stores 2 while 2.9 is still returned. String and bool fields are not
		/// handled here and fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 324755434:
				{
					this.leagueGroupIdBefore = ((int) (value) );
					return value;
				}
				
				
				case 1257435409:
				{
					this.leagueGroupIdAfter = ((int) (value) );
					return value;
				}
				
				
				case 680158407:
				{
					this.specialBonusMultiplier = ((double) (value) );
					return value;
				}
				
				
				case 1929066451:
				{
					this.leagueStoreMultiplier = ((double) (value) );
					return value;
				}
				
				
				case 2122856337:
				{
					this.giftMultiplier = ((double) (value) );
					return value;
				}
				
				
				case 134652344:
				{
					this.giftsLimit = ((int) (value) );
					return value;
				}
				
				
				case 1283758904:
				{
					this.relatedCrownsBonus = ((int) (value) );
					return value;
				}
				
				
				case 1800149299:
				{
					this.relatedCrownsBonusId = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object setter covering every extended field, each converted with a Runtime helper;
		/// unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 324755434:
				{
					this.leagueGroupIdBefore = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1257435409:
				{
					this.leagueGroupIdAfter = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1580897882:
				{
					this.leagueGroupNameBefore = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 695476705:
				{
					this.isLeaguePlayoffBefore = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 78224795:
				{
					this.leagueDivisionBefore = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2014206113:
				{
					this.leagueGroupNameAfter = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 986690688:
				{
					this.leagueDivisionAfter = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 507960058:
				{
					this.isLeaguePlayoffAfter = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 680158407:
				{
					this.specialBonusMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1929066451:
				{
					this.leagueStoreMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2122856337:
				{
					this.giftMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 134652344:
				{
					this.giftsLimit = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1283758904:
				{
					this.relatedCrownsBonus = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1800149299:
				{
					this.relatedCrownsBonusId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1935703187:
				{
					this.legacyRewardId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a field by name hash. hasValidBenefits and showLeagueBenefits call their
		/// getters, while get_ names, __mapFrom and __resolveFrom return bound closures.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 324755434:
				{
					return this.leagueGroupIdBefore;
				}
				
				
				case 1257435409:
				{
					return this.leagueGroupIdAfter;
				}
				
				
				case 1580897882:
				{
					return this.leagueGroupNameBefore;
				}
				
				
				case 695476705:
				{
					return this.isLeaguePlayoffBefore;
				}
				
				
				case 78224795:
				{
					return this.leagueDivisionBefore;
				}
				
				
				case 2014206113:
				{
					return this.leagueGroupNameAfter;
				}
				
				
				case 986690688:
				{
					return this.leagueDivisionAfter;
				}
				
				
				case 507960058:
				{
					return this.isLeaguePlayoffAfter;
				}
				
				
				case 680158407:
				{
					return this.specialBonusMultiplier;
				}
				
				
				case 1929066451:
				{
					return this.leagueStoreMultiplier;
				}
				
				
				case 2122856337:
				{
					return this.giftMultiplier;
				}
				
				
				case 134652344:
				{
					return this.giftsLimit;
				}
				
				
				case 1283758904:
				{
					return this.relatedCrownsBonus;
				}
				
				
				case 1800149299:
				{
					return this.relatedCrownsBonusId;
				}
				
				
				case 1935703187:
				{
					return this.legacyRewardId;
				}
				
				
				case 1528050846:
				{
					return this.get_hasValidBenefits();
				}
				
				
				case 2038340007:
				{
					return new global::haxe.lang.Closure(this, "get_hasValidBenefits", 2038340007);
				}
				
				
				case 1357726696:
				{
					return this.get_showLeagueBenefits();
				}
				
				
				case 713145649:
				{
					return new global::haxe.lang.Closure(this, "get_showLeagueBenefits", 713145649);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read path: int fields widen to double and double fields come back as they are.
		/// String and bool fields go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 324755434:
				{
					return ((double) (this.leagueGroupIdBefore) );
				}
				
				
				case 1257435409:
				{
					return ((double) (this.leagueGroupIdAfter) );
				}
				
				
				case 680158407:
				{
					return this.specialBonusMultiplier;
				}
				
				
				case 1929066451:
				{
					return this.leagueStoreMultiplier;
				}
				
				
				case 2122856337:
				{
					return this.giftMultiplier;
				}
				
				
				case 134652344:
				{
					return ((double) (this.giftsLimit) );
				}
				
				
				case 1283758904:
				{
					return ((double) (this.relatedCrownsBonus) );
				}
				
				
				case 1800149299:
				{
					return this.relatedCrownsBonusId;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two argument-free getters are called directly, while __mapFrom and __resolveFrom,
		/// which need a context and data, go through Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 2038340007:
				{
					return this.get_hasValidBenefits();
				}
				
				
				case 713145649:
				{
					return this.get_showLeagueBenefits();
				}
				
				
				case 705473286:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 662047574:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists the extended names, including the two computed properties, before the base class
		/// adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("showLeagueBenefits");
			baseArr.push("hasValidBenefits");
			baseArr.push("legacyRewardId");
			baseArr.push("relatedCrownsBonusId");
			baseArr.push("relatedCrownsBonus");
			baseArr.push("giftsLimit");
			baseArr.push("giftMultiplier");
			baseArr.push("leagueStoreMultiplier");
			baseArr.push("specialBonusMultiplier");
			baseArr.push("isLeaguePlayoffAfter");
			baseArr.push("leagueDivisionAfter");
			baseArr.push("leagueGroupNameAfter");
			baseArr.push("leagueGroupIdAfter");
			baseArr.push("isLeaguePlayoffBefore");
			baseArr.push("leagueDivisionBefore");
			baseArr.push("leagueGroupNameBefore");
			baseArr.push("leagueGroupIdBefore");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Compared with leagueGroupIdAfter in get_showLeagueBenefits; it is 0 until set.
		/// </summary>
		public int leagueGroupIdBefore;
		
		/// <summary>
		/// "" from the main constructor, but null from the empty one.
		/// </summary>
		public string leagueGroupNameBefore;
		
		public string leagueDivisionBefore;
		
		public bool isLeaguePlayoffBefore;
		
		public int leagueGroupIdAfter;
		
		public string leagueGroupNameAfter;
		
		public string leagueDivisionAfter;
		
		public bool isLeaguePlayoffAfter;
		
		/// <summary>
		/// Along with leagueStoreMultiplier, giftMultiplier and giftsLimit, must be above zero for
		/// get_hasValidBenefits to pass.
		/// </summary>
		public double specialBonusMultiplier;
		
		public double leagueStoreMultiplier;
		
		public double giftMultiplier;
		
		/// <summary>
		/// An int, so values written through the numeric setter are truncated.
		/// </summary>
		public int giftsLimit;
		
		public int relatedCrownsBonus;
		
		/// <summary>
		/// Stored as a double and read and written through both numeric paths.
		/// </summary>
		public double relatedCrownsBonusId;
		
		/// <summary>
		/// null by default; set only when the mapped data has the key or through the dynamic
		/// setter.
		/// </summary>
		public string legacyRewardId;
	}
}
