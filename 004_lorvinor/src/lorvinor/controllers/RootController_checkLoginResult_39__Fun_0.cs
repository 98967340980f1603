namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of checkLoginResult: an error thrown inside it goes to onErrorAll.
	/// </summary>
	public class RootController_checkLoginResult_39__Fun_0 : global::haxe.lang.Function
	{
		public RootController_checkLoginResult_39__Fun_0(global::haxe.lang.Function onErrorAll) : base(1, 0)
		{
			this.onErrorAll = onErrorAll;
		}
		
		
		public global::haxe.lang.Function onErrorAll;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
