/*
 * Holds a list of strings in the field to, filled by __mapFrom from the source object's to key.
 * Each element is converted with Runtime.toString and pushed into a new list. The __hx_* overrides
 * expose the field and the mapping methods to the haxe runtime by name hash.
 */
namespace lorvinor.data.dto {
	public class SocialNetworkRequestedUsersDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		public SocialNetworkRequestedUsersDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SocialNetworkRequestedUsersDTO() {
			global::lorvinor.data.dto.SocialNetworkRequestedUsersDTO.__hx_ctor_pf_data_dto_SocialNetworkRequestedUsersDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_SocialNetworkRequestedUsersDTO(global::lorvinor.data.dto.SocialNetworkRequestedUsersDTO __hx_this) {
		}
		
		
		public global::Array<object> to;
		
		/// <summary>
		/// If the to key is absent, the field is left unchanged. If the key holds null, the field
		/// becomes null. An array becomes a fresh Array&lt;object&gt; in the same order, with each
		/// element stored as its Runtime.toString conversion.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "to")) {
				global::Array<object> mapped = default(global::Array<object>);
				global::Array source = ((global::Array) (__context.__getField(__data, "to")) );
				if (( source != default(global::Array) )) {
					global::Array<object> list = new global::Array<object>(new object[]{});
					{
						int index = 0;
						while (( global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(source, "length", 520590566, true)) )) < 0 )) {
							object item = source[index];
							index = ( index + 1 );
							list.push(global::haxe.lang.Runtime.toString(item));
						}
					}
					
					mapped = list;
				}
				
				this.to = mapped;
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 25979:
				{
					// The value must be an Array, or the direct cast throws. Unlike in __mapFrom,
					// its elements are not passed through Runtime.toString.
					this.to = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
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
				case 25979:
				{
					return this.to;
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
		/// Both mapping methods are void, so the caller gets null after they run.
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
		/// Adds the single field name, then the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("to");
			base.__hx_getFields(baseArr);
		}
		
	}
}
