/*
 * Carries the outcome of the payment page popup: a result type and an item.
 * PaymentPagePopupPresenter builds it either with Selected plus the clicked item, or with
 * Closed(reason) plus a null item, so readers must check type before using item. The __hx_
 * overrides give reflective access to both fields by hashed name. Their setter casts throw when a
 * value of another type is written.
 */
using System;

using haxe.lang;

namespace lorvinor.purchase.ui.paymentpage.general.presenters
{
	public class PaymentPagePopupResult : HxObject
	{

		public global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPageResultType type;
		public global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel item;

		/// <summary>
		/// Leaves both type and item null.
		/// </summary>
		public PaymentPagePopupResult(EmptyObject empty)
		{
		}


		public PaymentPagePopupResult(global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPageResultType type, global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel item)
		{
			global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupResult.__hx_ctor_pf_purchase_ui_paymentpage_general_presenters_PaymentPagePopupResult(this, type, item);
		}


		/// <summary>
		/// Shared constructor body; stores both values exactly as given, with no checks.
		/// </summary>
		public static void __hx_ctor_pf_purchase_ui_paymentpage_general_presenters_PaymentPagePopupResult(global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPagePopupResult __hx_this, global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPageResultType type, global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel item)
		{
			__hx_this.type = type;
			__hx_this.item = item;
		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1170195731:
				{
					this.item = (( global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel) (value));
					return value;
				}


				case 1292432058:
				{
					this.type = (( global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPageResultType) (value));
					return value;
				}


				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}


		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1170195731:
				{
					return this.item;
				}


				case 1292432058:
				{
					return this.type;
				}


				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}


		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("item");
			baseArr.push("type");
			base.__hx_getFields(baseArr);
		}
	}
}
