namespace lorvinor.purchase
{
	/// <summary>
	/// The catch of showPaymentPage: an error, thrown or from an awaited step, goes to the final failure step.
	/// </summary>
	public class PurchaseFacade_showPaymentPage_366__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_showPaymentPage_366__Fun(global::haxe.lang.Function complete) : base(1, 0)
		{
			this.complete = complete;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object __arg = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			this.complete.__hx_invoke1_o(0.0, __arg);

			return null;
		}


		public global::haxe.lang.Function complete;

	}
}
