namespace lorvinor.serverpopup
{
	/// <summary>
	/// The end of showNextLobbyPopup, which nobody awaits: an error that reached it is logged, since
	/// no caller would see it.
	/// </summary>
	public class ServerPopupController_showNextLobbyPopup_535__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_showNextLobbyPopup_535__Fun() : base(1, 0)
		{
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1)) : __fn_dyn1;
			if (error != null)
			{
				global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat("Server popup failed: ", global::Std.@string(error)), null, null);
			}
			return null;
		}
	}
}
