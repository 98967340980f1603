namespace lorvinor.serverpopup
{
	/// <summary>
	/// Attached after the continuation of showPopupOutOfOrder: an error thrown inside it goes to the catch.
	/// </summary>
	public class ServerPopupController_showPopupOutOfOrder_39__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_showPopupOutOfOrder_39__Fun(global::haxe.lang.Function reject) : base(1, 0)
		{
			this.reject = reject;
		}

		public global::haxe.lang.Function reject;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = (global::hxasync.Task<object>) __fn_dyn1;
			if (task.get_isFaulted())
			{
				this.reject.__hx_invoke1_o(0.0, task.get_error());
			}
			return null;
		}
	}
}
