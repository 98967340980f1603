namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of updateSocialInfo: an error thrown inside it goes to onFailure.
	/// </summary>
	public class RootController_updateSocialInfo_39__Fun_1 : global::haxe.lang.Function
	{
		public RootController_updateSocialInfo_39__Fun_1(global::haxe.lang.Function onFailure) : base(1, 0)
		{
			this.onFailure = onFailure;
		}
		
		
		public global::haxe.lang.Function onFailure;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.onFailure.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
