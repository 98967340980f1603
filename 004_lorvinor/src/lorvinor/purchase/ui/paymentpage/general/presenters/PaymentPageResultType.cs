/*
 * Two result kinds: Selected is one shared instance with no parameters, while each Closed call
 * makes a new instance holding the close reason as its only parameter; getTag maps index 0 and 1
 * to their names.
 */
using haxe.lang;

namespace lorvinor.purchase.ui.paymentpage.general.presenters
{
	public class PaymentPageResultType : ParamEnum
	{

		public PaymentPageResultType(int index, object[] @params) : base(index, @params)
		{
		}

		public static readonly global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPageResultType Selected = new PaymentPageResultType(0, null);

		public static global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentPageResultType Closed(string closeType)
		{
			return new PaymentPageResultType(1, new object[] { closeType });
		}


		public override string getTag()
		{
			return PaymentPageResultType.__hx_constructs[this.index];
		}

		public new static readonly string[] __hx_constructs = new string[] { "Selected", "Closed" };
	}
}
