/*
 * Defines four item tiers as enum values whose index picks the tag name from __hx_constructs.
 * PaymentItemPresenter switches on that index (0 to 3) to choose item styling, so a new entry
 * needs matching changes in both places.
 */
namespace lorvinor.purchase.ui.paymentpage.general.models
{
	public class PaymentItemType : global::haxe.lang.Enum
	{

		public PaymentItemType(int index) : base(index)
		{
		}


		public override string getTag()
		{
			return PaymentItemType.__hx_constructs[this.index];
		}

		public new static readonly string[] __hx_constructs = new string[] { "Normal", "Silver", "Gold", "Video" };

		public static readonly global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType Normal = new PaymentItemType(0);

		public static readonly global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType Silver = new PaymentItemType(1);

		public static readonly global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType Gold = new PaymentItemType(2);

		public static readonly global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType Video = new PaymentItemType(3);
	}
}
