/*
 * Holds the figures of one league-end bonus record and fills them from a loosely typed source
 * object. __mapFrom copies each of the nine fields only when the source has a key of that name,
 * converting each value through the Haxe runtime. UserBonusDto builds an instance this way for
 * bonus type 97, then overwrites bonusId and createdTs with its own id and createdTs. The __hx_
 * overrides give the Haxe runtime dynamic access. Getters and setters pick a field by the hash
 * argument and hand any other hash to the base class, and __hx_getFields reports the nine field
 * names.
 */
using System;

namespace heat.bonus.serverintegration.data.bonus {
	/// <summary>
	/// Both mapping entry points take a DataMapper as context and can also be reached by hash
	/// through __hx_invokeField.
	/// </summary>
	public class LeagueEndBonusData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		/// <summary>
		/// When UserBonusDto creates this object, this field ends up holding that bonus's
		/// createdTs, whatever the source said.
		/// </summary>
		public    double createdTs;
		
		/// <summary>
		/// UserBonusDto.__mapParse assigns its own id here after mapping, replacing any mapped
		/// value.
		/// </summary>
		public    double bonusId;
		
		/// <summary>
		/// leagueIdBefore, leagueIdAfter and position are ints: mapping stores them through
		/// Runtime.toInt, and the double setter stores them through Std.int.
		/// </summary>
		public    int leagueIdBefore;
		
		public    int leagueIdAfter;
		
		public    int position;
		
		public    string endedInZone;
		
		public    double prizeAmount;
		
		public    double leaguePoints;
		
		public    double subdivisionId;
		
		/// <summary>
		/// Does not call the constructor helper, so every field keeps its default: 0, or null for
		/// endedInZone.
		/// </summary>
		public LeagueEndBonusData(global::haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// The static helper it calls has an empty body, so a new instance also starts with default
		/// field values.
		/// </summary>
		public LeagueEndBonusData() {
			global::heat.bonus.serverintegration.data.bonus.LeagueEndBonusData.__hx_ctor_heat_bonus_serverintegration_data_bonus_LeagueEndBonusData(this);
		}
		
		
		public static void __hx_ctor_heat_bonus_serverintegration_data_bonus_LeagueEndBonusData(global::heat.bonus.serverintegration.data.bonus.LeagueEndBonusData __hx_this) {
		}
		
		
		/// <summary>
		/// This is a partial update. A key missing from __data leaves its field untouched, so
		/// mapping onto a reused instance keeps the old values for absent keys. Fields are assigned
		/// in declaration order, and each value is read through __context.__getField rather than
		/// straight from __data.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "createdTs")) {
				this.createdTs = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "createdTs"));
			}
			
			if (global::Reflect.hasField(__data, "bonusId")) {
				this.bonusId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "bonusId"));
			}
			
			if (global::Reflect.hasField(__data, "leagueIdBefore")) {
				this.leagueIdBefore = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueIdBefore"));
			}
			
			if (global::Reflect.hasField(__data, "leagueIdAfter")) {
				this.leagueIdAfter = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueIdAfter"));
			}
			
			if (global::Reflect.hasField(__data, "position")) {
				this.position = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "position"));
			}
			
			if (global::Reflect.hasField(__data, "endedInZone")) {
				// endedInZone is the only string field, so it is the only one converted with
				// Runtime.toString.
				this.endedInZone = global::haxe.lang.Runtime.toString(__context.__getField(__data, "endedInZone"));
			}
			
			if (global::Reflect.hasField(__data, "prizeAmount")) {
				this.prizeAmount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "prizeAmount"));
			}
			
			if (global::Reflect.hasField(__data, "leaguePoints")) {
				this.leaguePoints = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "leaguePoints"));
			}
			
			if (global::Reflect.hasField(__data, "subdivisionId")) {
				this.subdivisionId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "subdivisionId"));
			}
			
		}
		
		
		/// <summary>
		/// Empty body: calling it, directly or by hash, changes nothing.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// This is the double-valued setter. Int fields pass through Std.int, which rounds toward
		/// zero, so setting position with 2.7 stores 2 but returns 2.7, the value given.
		/// endedInZone has no case here, so its hash falls to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 128172850:
					{
						this.leaguePoints = value;
						return value;
					}
				
				
				case 290643026:
					{
						this.leagueIdAfter = global::Std.@int(value);
						return value;
					}
				
				
				case 991306250:
					{
						this.prizeAmount = value;
						return value;
					}
				
				
				case 1257939113:
					{
						this.position = global::Std.@int(value);
						return value;
					}
				
				
				case 1625902473:
					{
						this.leagueIdBefore = global::Std.@int(value);
						return value;
					}
				
				
				case 1888865370:
					{
						this.bonusId = value;
						return value;
					}
				
				
				case 2123598824:
					{
						this.subdivisionId = value;
						return value;
					}
				
				
				case 1240615303:
					{
						this.createdTs = value;
						return value;
					}
				
				
				// Any hash not matched above, including one for a field this class lacks, is
				// resolved by HxObject's own handling.
				default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// This object-valued setter covers all nine fields, endedInZone included. Each value is
		/// converted by the runtime to the field's type before it is stored, and the unconverted
		/// object is returned.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 128172850:
					{
						this.leaguePoints = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				case 290643026:
					{
						this.leagueIdAfter = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
				
				
				case 991306250:
					{
						this.prizeAmount = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				case 1257939113:
					{
						this.position = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
				
				
				case 1625902473:
					{
						this.leagueIdBefore = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
				
				
				case 1867068747:
					{
						this.endedInZone = global::haxe.lang.Runtime.toString(value);
						return value;
					}
				
				
				case 1888865370:
					{
						this.bonusId = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				case 2123598824:
					{
						this.subdivisionId = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				case 1240615303:
					{
						this.createdTs = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				
				
				default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// Besides the nine fields, the two mapping methods are returned as Closure objects bound
		/// to this instance, so the caller gets something it can invoke later. Int and double
		/// fields come back boxed.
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
				
				
				case 128172850:
					{
						return this.leaguePoints;
					}
				
				
				case 290643026:
					{
						return this.leagueIdAfter;
					}
				
				
				case 991306250:
					{
						return this.prizeAmount;
					}
				
				
				case 1257939113:
					{
						return this.position;
					}
				
				
				case 1625902473:
					{
						return this.leagueIdBefore;
					}
				
				
				case 1867068747:
					{
						return this.endedInZone;
					}
				
				
				case 1888865370:
					{
						return this.bonusId;
					}
				
				
				case 2123598824:
					{
						return this.subdivisionId;
					}
				
				
				case 1240615303:
					{
						return this.createdTs;
					}
				
				
				default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 128172850:
					{
						return this.leaguePoints;
					}
				
				
				case 290643026:
					{
						return this.leagueIdAfter;
					}
				
				
				case 991306250:
					{
						return this.prizeAmount;
					}
				
				
				case 1257939113:
					{
						return global::haxe.lang.Runtime.toDouble(this.position);
					}
				
				
				case 1625902473:
					{
						return global::haxe.lang.Runtime.toDouble(this.leagueIdBefore);
					}
				
				
				case 1888865370:
					{
						return this.bonusId;
					}
				
				
				case 2123598824:
					{
						return this.subdivisionId;
					}
				
				
				case 1240615303:
					{
						return this.createdTs;
					}
				
				
				default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// Both cases cast dynargs[0] to DataMapper and pass dynargs[1] as the data. Because the
		/// methods are void, the cases break and the method returns null.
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
		/// Pushes this class's nine field names in reverse declaration order, then lets the base
		/// class append its own, so this class's names come first.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("subdivisionId");
			baseArr.push("leaguePoints");
			baseArr.push("prizeAmount");
			baseArr.push("endedInZone");
			baseArr.push("position");
			baseArr.push("leagueIdAfter");
			baseArr.push("leagueIdBefore");
			baseArr.push("bonusId");
			baseArr.push("createdTs");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
