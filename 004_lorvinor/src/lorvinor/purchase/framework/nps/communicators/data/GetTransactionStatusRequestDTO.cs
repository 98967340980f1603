/*
 * Extends PaymentRequestDTO with a transactionTicket string and exposes it to the haxe runtime's
 * by-hash field access, deferring every other field to the base class.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.purchase.framework.nps.communicators.data {
	public class GetTransactionStatusRequestDTO : global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO {
		
		public GetTransactionStatusRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Passes EMPTY to the base so the base constructor does not initialise; the static routine
		/// below then runs the base setup once.
		/// </summary>
		public GetTransactionStatusRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			lorvinor.purchase.framework.nps.communicators.data.GetTransactionStatusRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_GetTransactionStatusRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_GetTransactionStatusRequestDTO(global::lorvinor.purchase.framework.nps.communicators.data.GetTransactionStatusRequestDTO __hx_this) {
			// Base initialisation has to run here, because the base constructor was called with
			// EMPTY and did none.
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(__hx_this);
		}
		
		
		public string transactionTicket;
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1466760586:
				{
					// The stored value is converted to a string, while the value passed in is
					// returned unchanged.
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
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Adds transactionTicket first, then lets PaymentRequestDTO append its own names.
			baseArr.push("transactionTicket");
			base.__hx_getFields(baseArr);
		}
		
	}
}
