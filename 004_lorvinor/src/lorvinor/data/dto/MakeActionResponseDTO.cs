/*
 * Wraps the reply to a poker action. __mapFrom reads the object under the MakeActionResult key
 * into a PokerRoundInfoDTO stored in pokerRound. The __hx_ overrides let the Haxe runtime read,
 * set, invoke and list that member by hash when the object is used dynamically.
 */
using System;

namespace lorvinor.data.dto {
	public class MakeActionResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// Skips the body constructor entirely; the parameterless constructor below runs the static
		/// helper instead, which here sets nothing.
		/// </summary>
		public MakeActionResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public MakeActionResponseDTO() {
			unchecked {
				global::lorvinor.data.dto.MakeActionResponseDTO.__hx_ctor_pf_data_dto_MakeActionResponseDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_MakeActionResponseDTO(global::lorvinor.data.dto.MakeActionResponseDTO __hx_this) {
		}
		
		
		/// <summary>
		/// Null until a mapping supplies MakeActionResult or a dynamic set assigns it.
		/// </summary>
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRound;
		
		/// <summary>
		/// If the key is absent, pokerRound is left as it is, and if the key holds null, pokerRound
		/// becomes null. Otherwise the current round object is reused and updated in place, and a
		/// new one is created only when pokerRound is null. Because of this reuse, keys missing
		/// from the nested data keep their earlier values.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				if (Reflect.hasField(__data, "MakeActionResult")) {
					global::lorvinor.data.dto.PokerRoundInfoDTO ret = default(global::lorvinor.data.dto.PokerRoundInfoDTO);
					// The nested value is fetched through the mapper context twice, once for the
					// null test and once for the mapping call.
					if (( __context.__getField(__data, "MakeActionResult") != default(object) )) {
						ret = this.pokerRound;
						if (( ret == default(global::lorvinor.data.dto.PokerRoundInfoDTO) )) {
							ret = new global::lorvinor.data.dto.PokerRoundInfoDTO();
						}
						ret.__mapFrom(__context, __context.__getField(__data, "MakeActionResult"));
					}
					
					this.pokerRound = ret;
				}
				
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Only the pokerRound hash is handled here. The value is cast directly, so anything other
		/// than a PokerRoundInfoDTO or null throws InvalidCastException. Other hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2089881749:
					{
						this.pokerRound = ((global::lorvinor.data.dto.PokerRoundInfoDTO) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic read by hash: the two mapping methods come back as closures bound to this
		/// instance, pokerRound as its current value, and anything else from the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 2089881749:
					{
						return this.pokerRound;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Takes the DataMapper from dynargs[0] and the raw data from dynargs[1]; both mapping
		/// methods return nothing, so a matched call yields null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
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
		}
		
		
		/// <summary>
		/// Adds pokerRound ahead of the names the base class adds.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("pokerRound");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
