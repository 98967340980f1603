namespace lorvinor.gametable
{
	/// <summary>
	/// Attached after a continuation of showLeaveTablePopup: an error thrown inside it goes to errCallback.
	/// </summary>
	public class GameTableController_showLeaveTablePopup_39__Fun_0 : global::haxe.lang.Function
	{
		public GameTableController_showLeaveTablePopup_39__Fun_0(global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.errCallback = errCallback;
		}
		
		
		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.errCallback.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
