namespace lorvinor.controllers
{
	/// <summary>
	/// The megabonus state is up to date; only a failure goes on, to onFail.
	/// </summary>
	public class RootController_updateMegabonusAfterPurchase_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_updateMegabonusAfterPurchase_33__Fun_0(global::haxe.lang.Function onFail) : base(1, 0)
		{
			this.onFail = onFail;
		}
		
		
		public global::haxe.lang.Function onFail;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onFail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			return null;
		}
		
	}
}
