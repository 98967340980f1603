namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of openTableWithMinBuyInOrBelow: an error thrown inside it goes to
	/// onError1.
	/// </summary>
	public class RootController_openTableWithMinBuyInOrBelow_39__Fun_3 : global::haxe.lang.Function
	{
		public RootController_openTableWithMinBuyInOrBelow_39__Fun_3(global::haxe.lang.Function onError1) : base(1, 0)
		{
			this.onError1 = onError1;
		}
		
		
		public global::haxe.lang.Function onError1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
