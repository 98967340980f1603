/*
 * The request body for updating a transaction. It holds the payment method id, the ticket, a
 * recovery flag and several string fields for store proofs. It adds no mapping logic; the __hx_
 * overrides let the runtime set, read and list all ten fields by name, dispatching on the field
 * hash and passing unknown hashes to the base class. Construction chains into PaymentRequestDTO's
 * helper, as the other request types do.
 */
using System;
using global::haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Update request. Only the fields for the current platform are filled; the rest stay null and
	/// recovery stays false unless the purchase is a restore.
	/// </summary>
	public class UpdateTransactionRequestDTO : global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO
	{
		/// <summary>
		/// This is the only numeric field, so it is the only one handled in the unboxed _f
		/// overrides.
		/// </summary>
		public int paymentMethodId;
		public string transactionTicket;
		public bool recovery;
		public string nativeTransactionId;
		public string receiptData;
		public string signedData;
		public string signature;
		public string token;
		public string amazonUserId;
		public string signedRequest;
		/// <summary>
		/// EmptyObject skips every helper, so the inherited fields are not initialised either.
		/// </summary>
		public UpdateTransactionRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public UpdateTransactionRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.data.UpdateTransactionRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_UpdateTransactionRequestDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_UpdateTransactionRequestDTO(global::lorvinor.purchase.framework.nps.communicators.data.UpdateTransactionRequestDTO __hx_this) {
			// Runs the PaymentRequestDTO helper, which in turn runs the session request helper.
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(__hx_this);
		}
		/// <summary>
		/// The numeric write path. The (int) cast truncates, so 7.8 becomes 7 for paymentMethodId.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 507776578:
				{
					return this.paymentMethodId = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// The boxed write path converts strings with Runtime.toString, the flag with
		/// Runtime.toBool and the id with Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1765935315:
				{
					return this.signedRequest = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1293671274:
				{
					return this.amazonUserId = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 338395897:
				{
					return this.token = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 359375608:
				{
					return this.signature = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1800852006:
				{
					return this.signedData = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 850238210:
				{
					return this.receiptData = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1766549826:
				{
					return this.nativeTransactionId = global::haxe.lang.Runtime.toString(value);
				}
				
				
				// recovery is the only field converted with toBool, so a null or non-bool value is
				// stored as whatever Runtime.toBool turns it into.
				case 764018005:
				{
					return this.recovery = global::haxe.lang.Runtime.toBool(value);
				}
				
				
				case 1466760586:
				{
					return this.transactionTicket = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 507776578:
				{
					return this.paymentMethodId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Returns each field boxed; unset strings come back null and recovery comes back false.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1765935315:
				{
					return this.signedRequest;
				}
				
				
				case 1293671274:
				{
					return this.amazonUserId;
				}
				
				
				case 338395897:
				{
					return this.token;
				}
				
				
				case 359375608:
				{
					return this.signature;
				}
				
				
				case 1800852006:
				{
					return this.signedData;
				}
				
				
				case 850238210:
				{
					return this.receiptData;
				}
				
				
				case 1766549826:
				{
					return this.nativeTransactionId;
				}
				
				
				case 764018005:
				{
					return this.recovery;
				}
				
				
				case 1466760586:
				{
					return this.transactionTicket;
				}
				
				
				case 507776578:
				{
					return this.paymentMethodId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Only paymentMethodId is served here, widened to double; all other hashes go to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 507776578:
				{
					return ((double) (this.paymentMethodId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Pushes the ten names in this order, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("signedRequest");
			baseArr.push("amazonUserId");
			baseArr.push("token");
			baseArr.push("signature");
			baseArr.push("signedData");
			baseArr.push("receiptData");
			baseArr.push("nativeTransactionId");
			baseArr.push("recovery");
			baseArr.push("transactionTicket");
			baseArr.push("paymentMethodId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
