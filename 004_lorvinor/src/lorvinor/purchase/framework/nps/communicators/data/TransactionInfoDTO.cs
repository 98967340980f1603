/*
 * Pairs a transactionTicket string with a nested TransactionDetailsDTO. __mapFrom copies the
 * ticket when present and maps transactionDetails into the instance already held, or into a new
 * one, so the details' own parsing of userId, cost and bundleDetails runs as part of this call.
 * The __hx_ overrides let the haxe runtime get and set both fields and call the two mapping
 * methods by hash, and pass anything else to HxObject.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.purchase.framework.nps.communicators.data {
	public class TransactionInfoDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public TransactionInfoDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public TransactionInfoDTO() {
			lorvinor.purchase.framework.nps.communicators.data.TransactionInfoDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_TransactionInfoDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_TransactionInfoDTO(global::lorvinor.purchase.framework.nps.communicators.data.TransactionInfoDTO __hx_this) {
		}
		
		
		public string transactionTicket;
		
		public global::lorvinor.purchase.framework.nps.communicators.data.TransactionDetailsDTO transactionDetails;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "transactionTicket")) {
				this.transactionTicket = global::haxe.lang.Runtime.toString(__context.__getField(__data, "transactionTicket"));
			}
			
			// An absent transactionDetails keeps the current details; a present null clears them.
			if (global::Reflect.hasField(__data, "transactionDetails")) {
				global::lorvinor.purchase.framework.nps.communicators.data.TransactionDetailsDTO value = default(global::lorvinor.purchase.framework.nps.communicators.data.TransactionDetailsDTO);
				if (( __context.__getField(__data, "transactionDetails") != null )) {
					// Because the held details object is reused, its bundleDetails survives a
					// later source whose bundleDetails is null, since the details' bundle parser
					// leaves the list alone in that case.
					value = this.transactionDetails;
					if (( value == null )) {
						value = new global::lorvinor.purchase.framework.nps.communicators.data.TransactionDetailsDTO();
					}
					
					value.__mapFrom(__context, __context.__getField(__data, "transactionDetails"));
				}
				
				this.transactionDetails = value;
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 945994372:
				{
					// A direct cast is used, so a value of another type throws here rather than
					// being converted.
					this.transactionDetails = ((global::lorvinor.purchase.framework.nps.communicators.data.TransactionDetailsDTO) (value) );
					return value;
				}
				
				
				case 1466760586:
				{
					this.transactionTicket = global::haxe.lang.Runtime.toString(value);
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
				
				
				case 945994372:
				{
					return this.transactionDetails;
				}
				
				
				case 1466760586:
				{
					return this.transactionTicket;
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
			
			// Both matched methods return nothing, so dynamic calls to them return null.
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Own names are listed before the base class's.
			baseArr.push("transactionDetails");
			baseArr.push("transactionTicket");
			base.__hx_getFields(baseArr);
		}
		
	}
}
