/*
 * Copies a loosely typed record holding productPrice and productId into two string fields and lets
 * the Haxe runtime reach them by name. __mapFrom writes a field only when its key exists,
 * converting the value with Runtime.toString. Absent keys keep earlier values. The __hx_ methods
 * give dynamic get, set and invoke by hash, and the two mapping methods are reachable as closures.
 */
namespace lorvinor.data.dto {
	public class ProductForDailyStreakDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// The static body is empty, so both constructors leave the two fields null.
		/// </summary>
		public ProductForDailyStreakDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ProductForDailyStreakDTO() {
			global::lorvinor.data.dto.ProductForDailyStreakDTO.__hx_ctor_pf_data_dto_ProductForDailyStreakDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_ProductForDailyStreakDTO(global::lorvinor.data.dto.ProductForDailyStreakDTO __hx_this) {
		}
		
		
		/// <summary>
		/// Held as text. Any source value goes through Runtime.toString, not a numeric conversion.
		/// </summary>
		public string productPrice;
		
		public string productId;
		
		/// <summary>
		/// productPrice is handled first, then productId. A present key holding null still goes
		/// through Runtime.toString.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				if (global::Reflect.hasField(__data, "productPrice")) {
					this.productPrice = global::haxe.lang.Runtime.toString(__context.__getField(__data, "productPrice"));
				}
				
				if (global::Reflect.hasField(__data, "productId")) {
					this.productId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "productId"));
				}
				
			}
		}
		
		
		/// <summary>
		/// The body is empty, so calling it directly or through the dynamic invoke path leaves the
		/// object unchanged.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Only the object setter is overridden here. Both fields are strings, so numeric-path sets
		/// are left to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1666999514:
					{
						this.productPrice = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1698535658:
					{
						this.productId = global::haxe.lang.Runtime.toString(value);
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
		/// The hashes for __resolveFrom and __mapFrom return a new Closure bound to this instance,
		/// and the two fields are returned as stored.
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
					
					
					case 1698535658:
					{
						return this.productId;
					}
					
					
					case 1666999514:
					{
						return this.productPrice;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Takes the DataMapper from dynargs[0] and the source object from dynargs[1]. The call
		/// returns null after either mapping method runs.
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
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Pushes productId, then productPrice, ahead of the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("productId");
			baseArr.push("productPrice");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
