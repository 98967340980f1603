/*
 * Holds the details of one transaction: a userId string, a cost as a double, and bundleDetails, a
 * list of PaymentOptionBundleItemDTO entries. __mapFrom copies userId and cost when they are
 * present. It then always hands the source to __mapParseBundleDetails, which reads bundleDetails
 * as an object keyed by numeric strings rather than as an array. The __hx_ overrides expose the
 * fields and all three mapping methods to the haxe runtime, and cost can also be reached through
 * the numeric _f paths.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.purchase.framework.nps.communicators.data {
	public class TransactionDetailsDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public TransactionDetailsDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public TransactionDetailsDTO() {
			lorvinor.purchase.framework.nps.communicators.data.TransactionDetailsDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_TransactionDetailsDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_TransactionDetailsDTO(global::lorvinor.purchase.framework.nps.communicators.data.TransactionDetailsDTO __hx_this) {
		}
		
		
		public string userId;
		
		public double cost;
		
		public global::Array<object> bundleDetails;
		
		/// <summary>
		/// Builds the list from the keys of the bundleDetails object: each key is parsed as an
		/// integer skuId, its value is mapped into a PaymentOptionBundleItemDTO by context.create,
		/// and the parsed key is then written onto the item. For example {"12": {...}, "7": {...}}
		/// yields two items whose skuId is 12 and 7.
		/// </summary>
		public virtual void __mapParseBundleDetails(global::coma.mapper.DataMapper context, object data) {
			object hash = context.__getField(data, "bundleDetails");
			// A null bundleDetails value returns early and leaves the field as it was instead of
			// clearing it.
			if ((hash == null)) {
				return;
			}
			
			// A new list is filled on each call and replaces the old one at the end.
			global::Array<object> bundleItems = new global::Array<object>(new object[]{});
			{
				int _g = 0;
				global::Array<object> _g1 = global::Reflect.fields(hash);
				while (( _g < _g1.length )) {
					string i = global::haxe.lang.Runtime.toString(_g1[_g]);
					 ++ _g;
					int skuId = ((int) (global::Std.parseInt(i).value) );
					global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO item = ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO) (context.create<object>(context.__getField(hash, i), typeof(global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO))) );
					// skuId is set after create, so the parsed key overrides any skuId the mapped
					// value carried.
					item.skuId = skuId;
					bundleItems.push(item);
				}
				
			}
			
			this.bundleDetails = bundleItems;
		}
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userId")) {
				this.userId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userId"));
			}
			
			if (global::Reflect.hasField(__data, "cost")) {
				this.cost = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "cost"))) );
			}
			
			// Runs after userId and cost have been read, without a hasField check; the parser's
			// own null test is the only guard.
			this.__mapParseBundleDetails(__context, __data);
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1103412813:
				{
					// The numeric write keeps the full double, unlike the int fields in the other
					// DTOs.
					this.cost = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1103412813:
				{
					this.cost = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1144874336:
				{
					this.bundleDetails = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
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
				
				
				case 1818484681:
				{
					return new global::haxe.lang.Closure(this, "__mapParseBundleDetails", 1818484681);
				}
				
				
				case 1144874336:
				{
					return this.bundleDetails;
				}
				
				
				case 1103412813:
				{
					return this.cost;
				}
				
				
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
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1103412813:
				{
					return this.cost;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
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
				
				
				case 1818484681:
				{
					// Bundle parsing can also be invoked by hash, so the runtime can run it on
					// other data.
					this.__mapParseBundleDetails(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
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
			baseArr.push("bundleDetails");
			baseArr.push("cost");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
