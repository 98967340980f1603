/*
 * Holds one numeric userId for a request and lets the Haxe runtime read and write it by name. The
 * public constructor stores the value through a static helper. The overridden get and set methods
 * match userId by its hash, and any other hash goes to the HxObject base.
 */
namespace lorvinor.data.dto {
	public class GetAllGuestAvatarsRequestDTO : global::haxe.lang.HxObject {
		
		/// <summary>
		/// The static helper is not called here, so userId keeps the C# default of 0 until
		/// something sets it.
		/// </summary>
		public GetAllGuestAvatarsRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public GetAllGuestAvatarsRequestDTO(double userId) {
			global::lorvinor.data.dto.GetAllGuestAvatarsRequestDTO.__hx_ctor_pf_data_dto_GetAllGuestAvatarsRequestDTO(this, userId);
		}
		
		
		/// <summary>
		/// The public constructor delegates to this static body. It is the only place in this class
		/// where the constructor argument reaches the field.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_GetAllGuestAvatarsRequestDTO(global::lorvinor.data.dto.GetAllGuestAvatarsRequestDTO __hx_this, double userId) {
			__hx_this.userId = userId;
		}
		
		
		public double userId;
		
		/// <summary>
		/// This is the numeric setter path. The double is stored unchanged and the same double is
		/// returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1106197254:
					{
						this.userId = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1106197254:
					{
						this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns userId directly as a double. Other hashes get whatever the base returns.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes this class's only field name before the base adds its own, so userId comes first
		/// in the combined list.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
