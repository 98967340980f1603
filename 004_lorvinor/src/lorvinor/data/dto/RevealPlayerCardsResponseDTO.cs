/*
 * Stands for a reply with no fields: __mapFrom and __resolveFrom do nothing with the data, so
 * mapping any source leaves the instance unchanged. The two __hx_* overrides only let the runtime
 * fetch those methods as closures and invoke them by name hash. Every other hash passes to
 * HxObject.
 */
namespace lorvinor.data.dto {
	public class RevealPlayerCardsResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		public RevealPlayerCardsResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public RevealPlayerCardsResponseDTO() {
			global::lorvinor.data.dto.RevealPlayerCardsResponseDTO.__hx_ctor_pf_data_dto_RevealPlayerCardsResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_RevealPlayerCardsResponseDTO(global::lorvinor.data.dto.RevealPlayerCardsResponseDTO __hx_this) {
		}
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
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
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both methods are void, so invoking either returns null. Unknown hashes go to the base
		/// class.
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
		
	}
}
