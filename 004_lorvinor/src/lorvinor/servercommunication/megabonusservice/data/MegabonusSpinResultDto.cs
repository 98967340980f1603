/*
 * Holds the outcome of a single spin: spinTs and winAmount as doubles, winSegmentId and two
 * percent fields as ints, and the flag isWhiteWedge. __mapFrom copies each of the six values from
 * a raw object through a DataMapper, each one only when its key exists. SpinResponseResultDto
 * calls this mapping when it fills its spinResult. The dynamic accessors treat the five numeric
 * fields on both the float and the object paths. isWhiteWedge is reachable only through the object
 * paths.
 */
using System;
using Array = System.Array;
using haxe.lang;
namespace lorvinor.servercommunication.megabonusservice.data{
	public class MegabonusSpinResultDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		/// <summary>
		/// Skips the static helper. Numbers stay at 0 and isWhiteWedge stays false.
		/// </summary>
		public MegabonusSpinResultDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Calls the static helper, which sets nothing, so the fields start at their C# defaults.
		/// </summary>
		public MegabonusSpinResultDto() {
			global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto.__hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusSpinResultDto(this);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusSpinResultDto(global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto __hx_this) {
		}
		
		
		public double spinTs;
		
		public double winAmount;
		
		/// <summary>
		/// Converted with Runtime.toInt when mapped.
		/// </summary>
		public int winSegmentId;
		
		/// <summary>
		/// Converted with Runtime.toBool when mapped.
		/// </summary>
		public bool isWhiteWedge;
		
		/// <summary>
		/// Held as an int exactly as mapped. This type does no arithmetic with it.
		/// </summary>
		public int leagueMultiplierPercent;
		
		public int dailyStreakPercent;
		
		/// <summary>
		/// Every key is optional, and an absent key keeps the current value. For example,
		/// {winAmount: 12.5, winSegmentId: 3} on a fresh object gives winAmount 12.5 and
		/// winSegmentId 3. spinTs, the percent fields and isWhiteWedge keep their defaults of 0 and
		/// false.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "spinTs")) {
				// The double conversion keeps fractional parts, unlike the int fields below.
				this.spinTs = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "spinTs"))) );
			}
			
			if (global::Reflect.hasField(__data, "winAmount")) {
				this.winAmount = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "winAmount"))) );
			}
			
			if (global::Reflect.hasField(__data, "winSegmentId")) {
				this.winSegmentId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "winSegmentId"))) );
			}
			
			if (global::Reflect.hasField(__data, "isWhiteWedge")) {
				this.isWhiteWedge = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "isWhiteWedge"))) );
			}
			
			if (global::Reflect.hasField(__data, "leagueMultiplierPercent")) {
				this.leagueMultiplierPercent = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueMultiplierPercent"))) );
			}
			
			if (global::Reflect.hasField(__data, "dailyStreakPercent")) {
				this.dailyStreakPercent = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "dailyStreakPercent"))) );
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Float write path for the five numeric fields. Int targets are narrowed by a C# cast that
		/// truncates, so 7.8 stored into winSegmentId becomes 7. isWhiteWedge is not listed and
		/// goes to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 579749454:
				{
					this.dailyStreakPercent = ((int) (@value) );
					return @value;
				}
				
				
				case 774285461:
				{
					this.leagueMultiplierPercent = ((int) (@value) );
					return @value;
				}
				
				
				case 1089533618:
				{
					this.winSegmentId = ((int) (@value) );
					return @value;
				}
				
				
				case 1807297300:
				{
					this.winAmount = ((double) (@value) );
					return @value;
				}
				
				
				case 1034330081:
				{
					this.spinTs = ((double) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The object write path covers all six fields, converting each value through the matching
		/// Runtime helper. This is the only setter case for isWhiteWedge.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 579749454:
				{
					this.dailyStreakPercent = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 774285461:
				{
					this.leagueMultiplierPercent = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1899026773:
				{
					this.isWhiteWedge = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
					return @value;
				}
				
				
				case 1089533618:
				{
					this.winSegmentId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1807297300:
				{
					this.winAmount = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1034330081:
				{
					this.spinTs = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a Closure for each of the two mapping methods, and boxed current values for the
		/// six fields. isWhiteWedge comes back as a boxed bool.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 579749454:
				{
					return this.dailyStreakPercent;
				}
				
				
				case 774285461:
				{
					return this.leagueMultiplierPercent;
				}
				
				
				case 1899026773:
				{
					return this.isWhiteWedge;
				}
				
				
				case 1089533618:
				{
					return this.winSegmentId;
				}
				
				
				case 1807297300:
				{
					return this.winAmount;
				}
				
				
				case 1034330081:
				{
					return this.spinTs;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Int fields are widened to double, and spinTs is returned as is. isWhiteWedge has no
		/// numeric form here, so its hash falls to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 579749454:
				{
					return ((double) (this.dailyStreakPercent) );
				}
				
				
				case 774285461:
				{
					return ((double) (this.leagueMultiplierPercent) );
				}
				
				
				case 1089533618:
				{
					return ((double) (this.winSegmentId) );
				}
				
				
				case 1807297300:
				{
					return ((double) (this.winAmount) );
				}
				
				
				case 1034330081:
				{
					return this.spinTs;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the two mapping methods can be invoked. Both return nothing, so a successful call
		/// yields null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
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
			
			return null;
		}
		
		
		/// <summary>
		/// Lists the six fields in reverse declaration order and then adds the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("dailyStreakPercent");
			baseArr.push("leagueMultiplierPercent");
			baseArr.push("isWhiteWedge");
			baseArr.push("winSegmentId");
			baseArr.push("winAmount");
			baseArr.push("spinTs");
			base.__hx_getFields(baseArr);
		}
		
	}
}
