namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of showLobby: an error thrown inside it goes to onCatch.
	/// </summary>
	public class RootController_showLobby_39__Fun_1 : global::haxe.lang.Function
	{
		public RootController_showLobby_39__Fun_1(global::haxe.lang.Function onCatch) : base(1, 0)
		{
			this.onCatch = onCatch;
		}
		
		
		public global::haxe.lang.Function onCatch;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.onCatch.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
