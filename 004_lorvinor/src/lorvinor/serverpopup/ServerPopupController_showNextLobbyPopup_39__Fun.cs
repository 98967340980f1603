namespace lorvinor.serverpopup
{
	/// <summary>
	/// Attached after the continuation of showNextLobbyPopup: an error thrown inside it goes to the catch.
	/// </summary>
	public class ServerPopupController_showNextLobbyPopup_39__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_showNextLobbyPopup_39__Fun(global::haxe.lang.Function removeSwfAfterShow) : base(1, 0)
		{
			this.removeSwfAfterShow = removeSwfAfterShow;
		}

		public global::haxe.lang.Function removeSwfAfterShow;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = (global::hxasync.Task<object>) __fn_dyn1;
			if (task.get_isFaulted())
			{
				this.removeSwfAfterShow.__hx_invoke1_o(0.0, task.get_error());
			}
			return null;
		}
	}
}
