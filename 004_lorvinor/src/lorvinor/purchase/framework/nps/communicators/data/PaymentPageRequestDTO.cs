/*
 * Extends PaymentRequestDTO with an integer paymentPageType. Its __hx_* overrides handle only that
 * field and pass every other hash to PaymentRequestDTO, so inherited fields stay reachable through
 * the Haxe runtime.
 */
using haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	public class PaymentPageRequestDTO : PaymentRequestDTO {
		public int paymentPageType;
		/// <summary>
		/// A double written here is cast to int, truncating toward zero, so 2.8 becomes 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 619014607: {
					this.paymentPageType = (int) value;
					return value;
				}

				default: {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 619014607: {
					this.paymentPageType = Runtime.toInt(value);
					return value;
				}

				default: {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 619014607: {
					return this.paymentPageType;
				}

				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 619014607: {
					return ((double) (this.paymentPageType) );
				}

				default: {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}

		/// <summary>
		/// Adds paymentPageType ahead of the fields the base class lists.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("paymentPageType");
			base.__hx_getFields(baseArr);
		}

		public PaymentPageRequestDTO(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}

		/// <summary>
		/// Passes EMPTY to the base so that its initialisation is skipped there. The helper below
		/// then runs the base helper once.
		/// </summary>
		public PaymentPageRequestDTO() : base(haxe.lang.EmptyObject.EMPTY) {
			PaymentPageRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageRequestDTO(((PaymentPageRequestDTO) (this) ));
		}

		/// <summary>
		/// Chains to PaymentRequestDTO's helper and adds no setup of its own.
		/// </summary>
		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentPageRequestDTO(PaymentPageRequestDTO __hx_this) {
			PaymentRequestDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentRequestDTO(__hx_this);
		}

	}
}
