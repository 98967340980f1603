namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of checkClientVersion: an error thrown inside it goes to
	/// onAllError.
	/// </summary>
	public class RootController_checkClientVersion_39__Fun : global::haxe.lang.Function
	{
		public RootController_checkClientVersion_39__Fun(global::haxe.lang.Function onAllError) : base(1, 0)
		{
			this.onAllError = onAllError;
		}
		
		
		public global::haxe.lang.Function onAllError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
