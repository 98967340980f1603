/*
 * Carries the body of a payment page reply: a paymentPageHash string, an integer userTier and the
 * PaymentPageDTO itself. __mapFrom sets each field only if the source has it, converting the hash
 * to a string and the tier to an int. It maps paymentPage into the page instance already held when
 * there is one, so the page's own reuse rules apply further down. The __hx_ overrides give the
 * haxe runtime access by hash, with numeric access to userTier through the _f variants, and pass
 * every unknown hash to HxObject.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.purchase.framework.nps.communicators.data {
	public class PaymentPageResultDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public PaymentPageResultDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PaymentPageResultDTO() {
			lorvinor.purchase.framework.nps.communicators.data.PaymentPageResultDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageResultDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageResultDTO(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResultDTO __hx_this) {
		}
		
		
		public string paymentPageHash;
		
		public int userTier;
		
		public global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageDTO paymentPage;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "paymentPageHash")) {
				// Runtime.toString turns the source value into a string before it is stored.
				this.paymentPageHash = global::haxe.lang.Runtime.toString(__context.__getField(__data, "paymentPageHash"));
			}
			
			if (global::Reflect.hasField(__data, "userTier")) {
				this.userTier = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "userTier"))) );
			}
			
			// An absent paymentPage keeps the current page, a present null clears it, and a
			// present non-null value is mapped into the held page or a new one.
			if (global::Reflect.hasField(__data, "paymentPage")) {
				global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageDTO value = default(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageDTO);
				if (( __context.__getField(__data, "paymentPage") != null )) {
					// Because the held page is reused, a partial update, e.g. a source carrying
					// only pageId, leaves that page's options and nested objects as they were.
					value = this.paymentPage;
					if (( value == null )) {
						value = new global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageDTO();
					}
					
					value.__mapFrom(__context, __context.__getField(__data, "paymentPage"));
				}
				
				this.paymentPage = value;
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 264373517:
				{
					// The double is cast to int, which drops any fraction, e.g. 2.6 stores 2.
					this.userTier = ((int) (value) );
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
				case 264373517:
				{
					// The object path converts with Runtime.toInt rather than a direct cast.
					this.userTier = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 484746979:
				{
					this.paymentPageHash = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 788229237:
				{
					this.paymentPage = ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageDTO) (value) );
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
				case 264373517:
				{
					return this.userTier;
				}
				
				
				case 484746979:
				{
					return this.paymentPageHash;
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 788229237:
				{
					return this.paymentPage;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 264373517:
				{
					// Only userTier is numeric here; paymentPage and paymentPageHash are read
					// through __hx_getField.
					return this.userTier;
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
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Own names come first, in reverse declaration order, and then the base class's.
			baseArr.push("paymentPage");
			baseArr.push("userTier");
			baseArr.push("paymentPageHash");
			base.__hx_getFields(baseArr);
		}
		
	}
}
