/*
 * Maps an untyped response payload onto one LeaguesResultDto held in result, after
 * TelraniaResponseDTO has mapped its own part of the same data. A DataMapper calls __mapFrom,
 * which merges into any existing result instead of replacing it. Dynamic by-name access to result
 * and to the mapping methods goes through the hash-keyed overrides.
 */
using System;
using haxe.lang;

namespace lorvinor.leagueservice.data{
	public class LeaguesResponseDto : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO {
		
		/// <summary>
		/// Takes the EmptyObject route, which runs the base's EMPTY constructor and nothing else.
		/// </summary>
		public LeaguesResponseDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public LeaguesResponseDto() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.leagueservice.data.LeaguesResponseDto.__hx_ctor_pf_leagueservice_data_LeaguesResponseDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_LeaguesResponseDto(global::lorvinor.leagueservice.data.LeaguesResponseDto __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		
		public  global::lorvinor.leagueservice.data.league.LeaguesResultDto result;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			// Absent key: result is untouched. Present but null: result becomes null. Otherwise
			// the current LeaguesResultDto, or a fresh one if there is none, receives the nested
			// data, so a second mapping with fewer keys leaves the missing ones as they were.
			if (global::Reflect.hasField(__data, "result")) {
				 global::lorvinor.leagueservice.data.league.LeaguesResultDto mappedResult;
				if (__context.__getField(__data, "result") == null) {
					mappedResult = default(global::lorvinor.leagueservice.data.league.LeaguesResultDto);
				}
				else {
					 global::lorvinor.leagueservice.data.league.LeaguesResultDto target = this.@result;
					if (target == null) {
						target = new global::lorvinor.leagueservice.data.league.LeaguesResultDto();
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
			// Dynamic writes with hash 142895325 land in result; a non-null value of another type
			// makes the cast throw, and other hashes go to the base.
			if (hash == 142895325) {
				this.@result = ((global::lorvinor.leagueservice.data.league.LeaguesResultDto) (value) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Both mapping methods are returned as Closures bound to this instance, result is returned
		/// as is, and unknown hashes fall to the base.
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
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
