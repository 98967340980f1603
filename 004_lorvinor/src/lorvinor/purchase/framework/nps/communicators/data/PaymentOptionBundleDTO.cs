/*
 * Maps a bundle description, made of a string bundleId and a list of PaymentOptionBundleItemDTO
 * entries, from loosely typed source data. __mapFrom reads each field only when it is present,
 * converting bundleId to a string and rebuilding bundleItems as a new array in which each non-null
 * source element is mapped into a fresh item object. The __hx_ overrides give the haxe runtime
 * hash-based access to both fields and to the two mapping methods, and forward unknown hashes to
 * HxObject.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.purchase.framework.nps.communicators.data {
	public class PaymentOptionBundleDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public PaymentOptionBundleDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PaymentOptionBundleDTO() {
			lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentOptionBundleDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentOptionBundleDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleDTO __hx_this) {
		}
		
		
		public string bundleId;
		
		public global::Array<object> bundleItems;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "bundleId")) {
				this.bundleId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "bundleId"));
			}
			
			// A present but null bundleItems clears the field, while an absent one leaves it as it
			// was.
			if (global::Reflect.hasField(__data, "bundleItems")) {
				{
					global::Array __hx_tmp = ((global::Array) (__context.__getField(__data, "bundleItems")) );
					
					if (( __hx_tmp != null )) {
						// A fresh array is built on each call, so items from an earlier mapping
						// are never merged into the new list.
						global::Array<object> __hx_tmp1 = new global::Array<object>(new object[]{});
						int __hx_tmp2 = 0;
						// The length is read through the runtime's dynamic field access; e.g. a
						// source of three elements loops with index 0, 1 and 2.
						while (( global::haxe.lang.Runtime.compare(((object) (__hx_tmp2) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (__hx_tmp)), "length", 520590566, true)) )) )) < 0 )) {
							object v = __hx_tmp[__hx_tmp2];
							 ++ __hx_tmp2;
							// A null source element produces a null entry instead of being
							// skipped, so the result keeps the source's length and positions; e.g.
							// [a, null, b] maps to [itemA, null, itemB].
							global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO value = (( v != null ) ? (new global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO()) : default(global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO));
							if (( value != null )) {
								value.__mapFrom(__context, v);
							}
							
							__hx_tmp1.push(value);
						}
						
						this.bundleItems = __hx_tmp1;
					}
					else {
						this.bundleItems = null;
					}
				}
				
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1034065917:
				{
					this.bundleId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1961963806:
				{
					// The untyped array is cast to Array<object> through the runtime helper before
					// it is stored.
					this.bundleItems = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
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
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 1034065917:
				{
					return this.bundleId;
				}
				
				
				case 1961963806:
				{
					return this.bundleItems;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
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
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Own names are listed before the base class's.
			baseArr.push("bundleItems");
			baseArr.push("bundleId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
