namespace lorvinor.purchase
{
	/// <summary>
	/// The final step of preloadFastPurchaseItems when it fails: the returned task takes the error.
	/// </summary>
	public class PurchaseFacade_preloadFastPurchaseItems_546__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_preloadFastPurchaseItems_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> taskSource) : base(1, 0)
		{
			this.taskSource = taskSource;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object __arg = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			this.taskSource.setError(__arg);

			return null;
		}


		public global::hxasync.TaskCompletionSource<global::Unit> taskSource;

	}
}
