namespace lorvinor.purchase
{
	/// <summary>
	/// Attached after a continuation of preloadPromotionItems: an error thrown inside it goes to the catch.
	/// </summary>
	public class PurchaseFacade_preloadPromotionItems_39__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_preloadPromotionItems_39__Fun(global::haxe.lang.Function finishWith) : base(1, 0)
		{
			this.finishWith = finishWith;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (task.get_isFaulted())
			{
				this.finishWith.__hx_invoke1_o(0.0, task.get_error());
			}

			return null;
		}


		public global::haxe.lang.Function finishWith;

	}
}
