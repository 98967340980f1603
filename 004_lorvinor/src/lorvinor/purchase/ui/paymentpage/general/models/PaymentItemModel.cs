/*
 * Describes one purchasable item on the payment page: product id, price, description text,
 * background image address, tier, focus flag and chip amount. The parameterless constructor sets
 * id to ProductId.empty(), so a model built that way never has a null id. The other fields keep
 * their defaults (0, null, false) until they are written. The __hx_ overrides expose every field
 * to reflective get and set by hashed name. The _f variants read and write price and chipsAmount
 * as plain doubles rather than boxed objects.
 */
using System;

using haxe.lang;

namespace lorvinor.purchase.ui.paymentpage.general.models
{
	public class PaymentItemModel : HxObject
	{

		public global::lorvinor.purchase.framework.common.services.data.ProductId id;
		public double price;
		public string description;
		/// <summary>
		/// PaymentItemPresenter loads this address only when its image cache was reported ready.
		/// </summary>
		public string backUrl;
		/// <summary>
		/// Picks the tier styling in PaymentItemPresenter; Video also replaces the price text with
		/// an advertisement title.
		/// </summary>
		public global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType type;
		public bool focused;
		public double chipsAmount;

		/// <summary>
		/// Leaves id null, unlike the parameterless constructor.
		/// </summary>
		public PaymentItemModel(EmptyObject empty)
		{
		}


		public PaymentItemModel()
		{
			global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel.__hx_ctor_pf_purchase_ui_paymentpage_general_models_PaymentItemModel(this);
		}


		public static void __hx_ctor_pf_purchase_ui_paymentpage_general_models_PaymentItemModel(global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel __hx_this)
		{
			__hx_this.id = global::lorvinor.purchase.framework.common.services.data.ProductId.empty();
		}


		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 924191327:
				{
					this.chipsAmount = value;
					return value;
				}


				case 1217089161:
				{
					this.price = value;
					return value;
				}


				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}

		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 924191327:
				{
					this.chipsAmount = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}


				case 1099128375:
				{
					this.focused = global::haxe.lang.Runtime.toBool(value);
					return value;
				}


				case 1292432058:
				{
					this.type = (( global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType) (value));
					return value;
				}


				case 2071698312:
				{
					this.backUrl = global::haxe.lang.Runtime.toString(value);
					return value;
				}


				case 1595738364:
				{
					this.description = global::haxe.lang.Runtime.toString(value);
					return value;
				}


				case 1217089161:
				{
					this.price = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}


				case 23515:
				{
					this.id = (( global::lorvinor.purchase.framework.common.services.data.ProductId) (value));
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
				case 924191327:
				{
					return this.chipsAmount;
				}


				case 1099128375:
				{
					return this.focused;
				}


				case 1292432058:
				{
					return this.type;
				}


				case 2071698312:
				{
					return this.backUrl;
				}


				case 1595738364:
				{
					return this.description;
				}


				case 1217089161:
				{
					return this.price;
				}


				case 23515:
				{
					return this.id;
				}


				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}


		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 924191327:
				{
					return this.chipsAmount;
				}


				case 1217089161:
				{
					return this.price;
				}


				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}

		}


		/// <summary>
		/// Lists all seven field names, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("chipsAmount");
			baseArr.push("focused");
			baseArr.push("type");
			baseArr.push("backUrl");
			baseArr.push("description");
			baseArr.push("price");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}
	}
}
