namespace lorvinor.serverpopup
{
	/// <summary>
	/// Orders level-up popups by level ("cl"), lowest first, so the highest is last.
	/// </summary>
	public class ServerPopupController_handleLevelUpPopups_509__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handleLevelUpPopups_509__Fun() : base(2, 0)
		{
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			int a = global::Std.parseInt(((global::lorvinor.serverpopup.IServerPopup) __fn_dyn1).getField("cl", "0")).@value;
			int b = global::Std.parseInt(((global::lorvinor.serverpopup.IServerPopup) __fn_dyn2).getField("cl", "0")).@value;
			return a - b;
		}
	}
}
