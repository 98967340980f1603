/*
 * Maps an untyped response payload onto one PlayoffTrophiesResultDto held in result, after
 * TelraniaResponseDTO has mapped its own part of the same data. The nested object's __mapFrom
 * copies userId and trophies, each only when its key is present. The hash-keyed overrides give
 * Haxe dynamic code by-name access to result and to both mapping methods.
 */
using System;
using haxe.lang;

namespace lorvinor.leagueservice.data{
	public class PlayoffTrophiesResponseDto : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO {
		
		/// <summary>
		/// Only the base's EMPTY constructor runs here, not the static initializer.
		/// </summary>
		public PlayoffTrophiesResponseDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PlayoffTrophiesResponseDto() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.leagueservice.data.PlayoffTrophiesResponseDto.__hx_ctor_pf_leagueservice_data_PlayoffTrophiesResponseDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_PlayoffTrophiesResponseDto(global::lorvinor.leagueservice.data.PlayoffTrophiesResponseDto __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		
		public  global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto result;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			// A missing key leaves result alone and a null value clears it. Otherwise data is
			// merged into the current object: if an earlier payload set trophies to 5 and this one
			// carries only userId, trophies stays 5.
			if (global::Reflect.hasField(__data, "result")) {
				 global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto mappedResult;
				if (__context.__getField(__data, "result") == null) {
					mappedResult = default(global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto);
				}
				else {
					 global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto target = this.@result;
					if (target == null) {
						target = new global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto();
					}
					
					target.__mapFrom(__context, __context.__getField(__data, "result"));
					mappedResult = target;
				}
				
				this.@result = mappedResult;
			}
			
		}
		
		
		/// <summary>
		/// Adds nothing to the base step.
		/// </summary>
		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			// Hash 142895325 is the key for result here and in the getter; a non-null value of any
			// other type makes the cast throw.
			if (hash == 142895325) {
				this.@result = ((global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto) (value) );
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
		/// result comes first, then the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
