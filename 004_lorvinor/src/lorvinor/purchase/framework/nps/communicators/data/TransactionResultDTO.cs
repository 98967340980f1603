/*
 * Stands at the top of the transaction reply: status and message strings plus a
 * TransactionInfoDTO, which in turn holds the ticket and a TransactionDetailsDTO. One __mapFrom
 * call on this object walks that chain, copying each present field and mapping nested objects into
 * the instances already held when they exist. The __hx_ overrides give the haxe runtime hash-based
 * get, set, listing and invocation of these members, and forward unmatched hashes to HxObject.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.purchase.framework.nps.communicators.data {
	public class TransactionResultDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public TransactionResultDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public TransactionResultDTO() {
			lorvinor.purchase.framework.nps.communicators.data.TransactionResultDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_TransactionResultDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_TransactionResultDTO(global::lorvinor.purchase.framework.nps.communicators.data.TransactionResultDTO __hx_this) {
		}
		
		
		public string status;
		
		public string message;
		
		public global::lorvinor.purchase.framework.nps.communicators.data.TransactionInfoDTO transactionInfo;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			// Each string is read only when its key exists, so a source with just status keeps the
			// previous message.
			if (global::Reflect.hasField(__data, "status")) {
				this.status = global::haxe.lang.Runtime.toString(__context.__getField(__data, "status"));
			}
			
			if (global::Reflect.hasField(__data, "message")) {
				this.message = global::haxe.lang.Runtime.toString(__context.__getField(__data, "message"));
			}
			
			// transactionInfo follows the same rule as the other nested fields: an absent key
			// keeps it, null clears it, and otherwise it is mapped in place or newly created.
			if (global::Reflect.hasField(__data, "transactionInfo")) {
				global::lorvinor.purchase.framework.nps.communicators.data.TransactionInfoDTO value = default(global::lorvinor.purchase.framework.nps.communicators.data.TransactionInfoDTO);
				if (( __context.__getField(__data, "transactionInfo") != null )) {
					value = this.transactionInfo;
					if (( value == null )) {
						value = new global::lorvinor.purchase.framework.nps.communicators.data.TransactionInfoDTO();
					}
					
					// The nested object is filled before it is assigned to the field.
					value.__mapFrom(__context, __context.__getField(__data, "transactionInfo"));
				}
				
				this.transactionInfo = value;
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 100394802:
				{
					this.status = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 374345068:
				{
					// The value is stored by direct cast, with no conversion.
					this.transactionInfo = ((global::lorvinor.purchase.framework.nps.communicators.data.TransactionInfoDTO) (value) );
					return value;
				}
				
				
				case 437335495:
				{
					this.message = global::haxe.lang.Runtime.toString(value);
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
				case 100394802:
				{
					return this.status;
				}
				
				
				case 374345068:
				{
					return this.transactionInfo;
				}
				
				
				case 437335495:
				{
					return this.message;
				}
				
				
				case 662047574:
				{
					// A method's hash returns a closure bound to this instance for later
					// invocation.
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
			// Names are listed in reverse declaration order, and then the base adds its own.
			baseArr.push("transactionInfo");
			baseArr.push("message");
			baseArr.push("status");
			base.__hx_getFields(baseArr);
		}
		
	}
}
