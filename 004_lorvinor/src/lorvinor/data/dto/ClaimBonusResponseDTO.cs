/*
 * Holds the reply to a bonus claim as one nested result object. __mapFrom fills it from a loosely
 * typed source that keeps the result under the key ClaimBonusResult. The __hx_* overrides let the
 * haxe runtime read, write, call and list that field and the two mapping methods by name hash. Any
 * hash they do not handle goes to HxObject.
 */
namespace lorvinor.data.dto {
	public class ClaimBonusResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		public ClaimBonusResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ClaimBonusResponseDTO() {
			global::lorvinor.data.dto.ClaimBonusResponseDTO.__hx_ctor_pf_data_dto_ClaimBonusResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_ClaimBonusResponseDTO(global::lorvinor.data.dto.ClaimBonusResponseDTO __hx_this) {
		}
		
		
		public global::lorvinor.data.dto.ClaimBonusResultDTO result;
		
		/// <summary>
		/// There are three outcomes. If the key is absent, result keeps its current value. If the
		/// key holds null, result becomes null. Otherwise the existing result, or a new
		/// ClaimBonusResultDTO when there is none, is filled in place by its own __mapFrom.
		/// Repeated calls therefore reuse one instance.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "ClaimBonusResult")) {
				global::lorvinor.data.dto.ClaimBonusResultDTO mappedResult = default(global::lorvinor.data.dto.ClaimBonusResultDTO);
				if (( __context.__getField(__data, "ClaimBonusResult") != default(object) )) {
					global::lorvinor.data.dto.ClaimBonusResultDTO target = this.result;
					if (( target == default(global::lorvinor.data.dto.ClaimBonusResultDTO) )) {
						target = new global::lorvinor.data.dto.ClaimBonusResultDTO();
					}
					
					target.__mapFrom(__context, __context.__getField(__data, "ClaimBonusResult"));
					mappedResult = target;
				}
				
				this.result = mappedResult;
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Only result is writable here. The value is cast directly, so a non-null value that is
		/// not a ClaimBonusResultDTO throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 142895325:
				{
					this.result = ((global::lorvinor.data.dto.ClaimBonusResultDTO) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 142895325:
				{
					return this.result;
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
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both mapping methods return nothing, so after the call the switch breaks and null is
		/// returned.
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
		/// Adds this class's one field name before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			base.__hx_getFields(baseArr);
		}
		
	}
}
