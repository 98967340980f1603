/*
 * Stands for the result of leaving a game and carries no data. It takes part in DataMapper mapping
 * like the other response types, but both __mapFrom and __resolveFrom are empty, so mapping any
 * response into it changes nothing. Its getField and invokeField overrides only expose those two
 * methods to the Haxe runtime by hash.
 */
using System;

namespace lorvinor.data.dto {
	using global::System;
	
	[global::haxe.lang.GenericInterface(typeof(coma.mapper.IMappedData))]
	[global::haxe.lang.Usings(new System.Type[]{typeof(coma.mapper.IMappedData)})]
	public class LeaveGameResultDTO : global::haxe.lang.HxObject, coma.mapper.IMappedData {
		public LeaveGameResultDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public LeaveGameResultDTO() {
			global::lorvinor.data.dto.LeaveGameResultDTO.__hx_ctor_pf_data_dto_LeaveGameResultDTO(this);
		}
		
		public static void __hx_ctor_pf_data_dto_LeaveGameResultDTO(global::lorvinor.data.dto.LeaveGameResultDTO __hx_this) {
		}
		
		
		// Ignores __data entirely, so a missing, null or malformed response still maps here
		// without error.
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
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
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		// Calls whichever mapping method the hash selects and returns null afterwards, since
		// neither method produces a value.
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			#pragma warning disable 0162
			return default(object);
			#pragma warning restore 0162
		}
		
		
	}
}
