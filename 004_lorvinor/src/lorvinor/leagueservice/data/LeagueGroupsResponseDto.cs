/*
 * Maps a response payload whose result is an array into a list of LeagueGroupDto objects, after
 * TelraniaResponseDTO maps its own part of the same data. Unlike the single-object responses,
 * __mapFrom builds a new list and new elements on every call. The hash-keyed overrides give Haxe
 * dynamic code by-name access to result and to the mapping methods.
 */
using System;
using haxe.lang;

namespace lorvinor.leagueservice.data{
	public class LeagueGroupsResponseDto : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO {
		
		public LeagueGroupsResponseDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public LeagueGroupsResponseDto() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.leagueservice.data.LeagueGroupsResponseDto.__hx_ctor_pf_leagueservice_data_LeagueGroupsResponseDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_LeagueGroupsResponseDto(global::lorvinor.leagueservice.data.LeagueGroupsResponseDto __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		
		public  global::Array<object> result;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			// With no result key, result is left as it was; a result that is null sets the field
			// to null.
			if (global::Reflect.hasField(__data, "result")) {
				global::Array rawList = ((global::Array) (__context.__getField(__data, "result")) );
				if (rawList != null) {
					// A new list replaces any earlier one, so nothing from a previous mapping
					// survives, and an empty array gives an empty list.
					global::Array<object> mappedList = new global::Array<object>(new object[]{});
					int index = 0;
					// rawList is the untyped Array, so its length is read through the dynamic
					// accessor and compared with Runtime.compare.
					while (global::haxe.lang.Runtime.compare(index, global::haxe.lang.Runtime.getField_f(rawList, "length", 520590566, true)) < 0) {
						object el = rawList[index];
						index++;
						 global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto mappedItem;
						// A null element stays a null entry, so positions are kept: [a, null, b]
						// maps to three entries with the middle one null. Every non-null element
						// gets a new LeagueGroupDto.
						if (el == null) {
							mappedItem = default(global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto);
						}
						else {
							 global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto created = new global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto();
							created.__mapFrom(__context, el);
							mappedItem = created;
						}
						
						 global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto item = mappedItem;
						mappedList.push(item);
					}
					
					this.@result = mappedList;
				}
				else {
					this.@result = default(global::Array<object>);
				}
				
			}
			
		}
		
		
		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			if (hash == 142895325) {
				// The value is first cast to the untyped Array and then converted to
				// Array<object>; a non-null value of another type makes the first cast throw.
				this.@result = global::Array<object>.__hx_cast<object>(((global::Array) (value) ));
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
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
