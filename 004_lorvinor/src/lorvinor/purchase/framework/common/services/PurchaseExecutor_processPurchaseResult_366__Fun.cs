namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// The catch of processPurchaseResult: an error, thrown or from an awaited step, goes to the final failure step.
	/// </summary>
	public class PurchaseExecutor_processPurchaseResult_366__Fun : global::haxe.lang.Function
	{
		public PurchaseExecutor_processPurchaseResult_366__Fun(global::haxe.lang.Function onError) : base(1, 0)
		{
			this.onError = onError;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object __arg = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			this.onError.__hx_invoke1_o(0.0, __arg);
			return null;
		}


		public global::haxe.lang.Function onError;

	}
}
