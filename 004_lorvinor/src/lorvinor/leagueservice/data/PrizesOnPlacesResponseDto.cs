/*
 * Maps an untyped response payload whose result is a keyed object into a StringMap of
 * SubdivisionPrizeDto values, after TelraniaResponseDTO maps its own part of the same data.
 * __mapFrom walks the payload's field names with Reflect.fields and maps each value on its own.
 * The existing map is reused, so entries accumulate across mappings. Hash-keyed overrides give
 * dynamic by-name access to result.
 */
using System;
using haxe.lang;

namespace lorvinor.leagueservice.data{
	public class PrizesOnPlacesResponseDto : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO {
		
		public PrizesOnPlacesResponseDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PrizesOnPlacesResponseDto() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.leagueservice.data.PrizesOnPlacesResponseDto.__hx_ctor_pf_leagueservice_data_PrizesOnPlacesResponseDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_PrizesOnPlacesResponseDto(global::lorvinor.leagueservice.data.PrizesOnPlacesResponseDto __hx_this) {
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		
		public  global::haxe.ds.StringMap<object> result;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			// With no result key nothing changes; a null result sets the field to null and
			// discards the map.
			if (global::Reflect.hasField(__data, "result")) {
				object ddata = __context.__getField(__data, "result");
				if (ddata == null) {
					this.@result = default(global::haxe.ds.StringMap<object>);
				}
				else {
					 // The current map is written into, not replaced, so a key missing from the
					 // new payload keeps its old entry: an existing {"1": X} mapped with {"2": Y}
					 // ends as {"1": X, "2": Y}, and a repeated key is overwritten.
					 global::haxe.ds.StringMap<object> map = this.@result;
					if (map == null) {
						map = new global::haxe.ds.StringMap<object>();
					}
					
					int index = 0;
					// An empty payload object gives no keys, leaving the map as it was, or empty
					// if it was just created.
					global::Array<object> keys = global::Reflect.fields(ddata);
					while (index < keys.length) {
						string key = global::haxe.lang.Runtime.toString(keys[index]);
						index++;
						object val = __context.__getField(ddata, key);
						 global::lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto mappedPrize;
						// A null value is stored under its key as a null entry, not skipped; each
						// non-null value gets a new SubdivisionPrizeDto, even when that key
						// already had one.
						if (val == null) {
							mappedPrize = default(global::lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto);
						}
						else {
							 global::lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto created = new global::lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto();
							created.__mapFrom(__context, val);
							mappedPrize = created;
						}
						
						 global::lorvinor.leagueservice.data.subdivision.SubdivisionPrizeDto ival = mappedPrize;
						map.set(key, ival);
					}
					
					this.@result = map;
				}
				
			}
			
		}
		
		
		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			if (hash == 142895325) {
				// The value is cast to the untyped StringMap and then converted to
				// StringMap<object>; a non-null value of another type makes the cast throw.
				this.@result = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ));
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
		/// result is listed before the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
