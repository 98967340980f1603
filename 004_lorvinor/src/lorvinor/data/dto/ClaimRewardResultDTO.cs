/*
 * Reads the result of a reward claim out of a loosely typed response object into one boolean,
 * collected. A DataMapper drives it by calling __mapFrom with the raw data, which copies the
 * ClaimRewardResult entry when it is present; __resolveFrom does nothing. The remaining overrides
 * let the Haxe runtime read and write collected by hash, hand out the two mapping methods as
 * closures, and invoke them by hash.
 */
using System;

namespace lorvinor.data.dto {
	using global::System;
	
	[global::haxe.lang.GenericInterface(typeof(coma.mapper.IMappedData))]
	[global::haxe.lang.Usings(new System.Type[]{typeof(coma.mapper.IMappedData)})]
	public class ClaimRewardResultDTO : global::haxe.lang.HxObject, coma.mapper.IMappedData {
		public ClaimRewardResultDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public ClaimRewardResultDTO() {
			global::lorvinor.data.dto.ClaimRewardResultDTO.__hx_ctor_pf_data_dto_ClaimRewardResultDTO(this);
		}
		
		public static void __hx_ctor_pf_data_dto_ClaimRewardResultDTO(global::lorvinor.data.dto.ClaimRewardResultDTO __hx_this) {
		}
		
		
		public bool collected;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			// Only assigns when the key exists, so a response lacking ClaimRewardResult leaves
			// collected at its previous value, which is false on a fresh object.
			if (global::Reflect.hasField(__data, "ClaimRewardResult")) {
				this.collected = global::haxe.lang.Runtime.toBool(((object) (__context.__getField(__data, "ClaimRewardResult")) ));
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 51723401:
					{
						this.collected = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 51723401:
					{
						return this.collected;
					}
					
					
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
		
		
		// Both mapping methods return nothing, so their cases break out and the call falls through
		// to the final return of null; unknown hashes go to the base class.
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
		
		
		// Adds collected before the base class appends its own names.
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("collected");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
