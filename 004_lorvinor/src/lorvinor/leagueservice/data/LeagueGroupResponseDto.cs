/*
 * Maps an untyped response payload onto one LeagueGroupDto held in result, after
 * TelraniaResponseDTO has mapped its own part of the same data. A DataMapper calls __mapFrom,
 * which fills result in place or clears it. The hash-keyed field overrides let Haxe dynamic code
 * read and write result by name and reach both mapping methods.
 */
using System;
using haxe.lang;

namespace lorvinor.leagueservice.data{
	public class LeagueGroupResponseDto : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO {
		
		/// <summary>
		/// Only chains the base's EMPTY constructor and skips the static initializer that the
		/// parameterless constructor runs.
		/// </summary>
		public LeagueGroupResponseDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public LeagueGroupResponseDto() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.leagueservice.data.LeagueGroupResponseDto.__hx_ctor_pf_leagueservice_data_LeagueGroupResponseDto(this);
		}
		
		
		/// <summary>
		/// Runs the base initializer on an instance that already exists; the parameterless
		/// constructor calls it once, after the base's EMPTY constructor.
		/// </summary>
		public static void __hx_ctor_pf_leagueservice_data_LeagueGroupResponseDto(global::lorvinor.leagueservice.data.LeagueGroupResponseDto __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		
		public  global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto result;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			// A payload with no result key leaves result unchanged, and a key holding null clears
			// it. A non-null value is mapped into the current result when there is one, so fields
			// that the new data lacks keep their earlier values.
			if (global::Reflect.hasField(__data, "result")) {
				 global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto mappedResult;
				if (__context.__getField(__data, "result") == null) {
					mappedResult = default(global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto);
				}
				else {
					 global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto target = this.@result;
					if (target == null) {
						target = new global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto();
					}
					
					target.__mapFrom(__context, __context.__getField(__data, "result"));
					mappedResult = target;
				}
				
				this.@result = mappedResult;
			}
			
		}
		
		
		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			// 142895325 is the key this class pairs with result in both setter and getter; a
			// non-null value of another type makes the cast throw InvalidCastException.
			if (hash == 142895325) {
				this.@result = ((global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto) (value) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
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
				
				
				case 142895325:
				{
					return this.@result;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// This class's name goes in before the base adds its own, so result is listed first.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
