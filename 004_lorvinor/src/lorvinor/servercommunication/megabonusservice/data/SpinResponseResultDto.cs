/*
 * Groups the two nested parts of a spin reply, dailyStreak and spinResult, and is filled as the
 * result of SpinResponseDto. __mapFrom looks up each key on the raw object. A present, non-null
 * sub-object is passed to that child's own __mapFrom, and the child is created first if none
 * exists yet. A present null sub-object clears the field. There are no numeric fields, so only the
 * object-path get, set and invoke overrides exist, and all numeric access goes to HxObject.
 */
using System;
using Array = System.Array;
using haxe.lang;
namespace lorvinor.servercommunication.megabonusservice.data{
	public class SpinResponseResultDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		/// <summary>
		/// Skips the static helper. Both references start null.
		/// </summary>
		public SpinResponseResultDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Calls the static helper, which is empty, so both fields stay null until they are mapped
		/// or set.
		/// </summary>
		public SpinResponseResultDto() {
			global::lorvinor.servercommunication.megabonusservice.data.SpinResponseResultDto.__hx_ctor_pf_servercommunication_megabonusservice_data_SpinResponseResultDto(this);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_megabonusservice_data_SpinResponseResultDto(global::lorvinor.servercommunication.megabonusservice.data.SpinResponseResultDto __hx_this) {
		}
		
		
		/// <summary>
		/// Filled through DailyStreakInfoDTO.__mapFrom. It is kept across mappings when the key is
		/// absent.
		/// </summary>
		public global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO dailyStreak;
		
		/// <summary>
		/// Filled through MegabonusSpinResultDto.__mapFrom. Values for nested keys that a later
		/// payload omits are carried over.
		/// </summary>
		public global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto spinResult;
		
		/// <summary>
		/// The two keys are handled in turn with separate locals, so one key missing or null does
		/// not affect the other. For example, {spinResult: {winAmount: 5}} updates only spinResult
		/// and leaves dailyStreak as it was.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "dailyStreak")) {
				global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO value = default(global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO);
				if (__context.__getField(__data, "dailyStreak") != null) {
					// Reuses the attached DailyStreakInfoDTO if there is one, so the nested
					// mapping merges into it instead of starting fresh.
					value = this.dailyStreak;
					if (( value == null )) {
						value = new global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO();
					}
					
					value.__mapFrom(__context, __context.__getField(__data, "dailyStreak"));
				}
				
				// Runs whenever the key exists. It stores null when the sub-object was null.
				this.dailyStreak = value;
			}
			
			if (global::Reflect.hasField(__data, "spinResult")) {
				global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto value1 = default(global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto);
				if (__context.__getField(__data, "spinResult") != null) {
					// Same pattern as for dailyStreak: the attached spin result is mapped in
					// place, and a new one is created only when none exists.
					value1 = this.spinResult;
					if (( value1 == null )) {
						value1 = new global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto();
					}
					
					value1.__mapFrom(__context, __context.__getField(__data, "spinResult"));
				}
				
				this.spinResult = value1;
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Object-path write by hash. Each case casts to the field's DTO type and throws
		/// InvalidCastException on a mismatch. A null clears the field.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1007975487:
				{
					this.spinResult = ((global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto) (@value) );
					return @value;
				}
				
				
				case 1187787063:
				{
					this.dailyStreak = ((global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns Closures for the two mapping methods and the current references for the two
		/// nested fields.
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
				
				
				case 1007975487:
				{
					return this.spinResult;
				}
				
				
				case 1187787063:
				{
					return this.dailyStreak;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the mapping methods can be called dynamically. Both fall through to the null return
		/// once they finish.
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
		/// Lists spinResult and dailyStreak, then lets the base append its names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("spinResult");
			baseArr.push("dailyStreak");
			base.__hx_getFields(baseArr);
		}
		
	}
}
