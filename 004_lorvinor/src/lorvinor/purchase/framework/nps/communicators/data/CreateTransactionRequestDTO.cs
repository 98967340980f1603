/*
 * The request body for creating a transaction; it adds three integer ids to the common payment
 * request fields. Construction runs through static helper chains: the constructors pass
 * EmptyObject to the base so the base bodies are skipped, and then this type's helper calls
 * PaymentRequestDTO's helper. The __hx_ overrides expose the ids by name to the runtime. Nothing
 * here maps a reply, since the type has no __mapFrom.
 */
using System;
using global::haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	/// <summary>
	/// Identifies which payment page and option a new transaction is for, and where it came from.
	/// </summary>
	public class CreateTransactionRequestDTO : global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO
	{
		/// <summary>
		/// Every id defaults to 0 until it is set.
		/// </summary>
		public int paymentPageId;
		public int paymentOptionId;
		public int transactionSourceTypeId;
		/// <summary>
		/// With EmptyObject no helper runs at all, which leaves every field at its default.
		/// </summary>
		public CreateTransactionRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public CreateTransactionRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_CreateTransactionRequestDTO(this);
		}
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_CreateTransactionRequestDTO(global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionRequestDTO __hx_this) {
			// Without this call, the inherited request fields would never be initialised by their
			// own helpers.
			global::lorvinor.purchase.framework.nps.communicators.data.PaymentRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(__hx_this);
		}
		/// <summary>
		/// The numeric write path. The (int) cast truncates toward zero, so 12.7 stored in
		/// paymentPageId becomes 12.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 139236206:
				{
					return this.transactionSourceTypeId = ((int) (value) );
				}
				
				
				case 1837316054:
				{
					return this.paymentOptionId = ((int) (value) );
				}
				
				
				case 1980199856:
				{
					return this.paymentPageId = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// The boxed write path: Runtime.toInt converts the value before it is stored.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 139236206:
				{
					return this.transactionSourceTypeId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1837316054:
				{
					return this.paymentOptionId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1980199856:
				{
					return this.paymentPageId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// The ids come back boxed. Any other hash, including those of inherited fields, is looked
		/// up by the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 139236206:
				{
					return this.transactionSourceTypeId;
				}
				
				
				case 1837316054:
				{
					return this.paymentOptionId;
				}
				
				
				case 1980199856:
				{
					return this.paymentPageId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Returns the same ids widened to double, for callers that read numbers unboxed.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 139236206:
				{
					return ((double) (this.transactionSourceTypeId) );
				}
				
				
				case 1837316054:
				{
					return ((double) (this.paymentOptionId) );
				}
				
				
				case 1980199856:
				{
					return ((double) (this.paymentPageId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Lists this type's field names first, and then the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("transactionSourceTypeId");
			baseArr.push("paymentOptionId");
			baseArr.push("paymentPageId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
}
