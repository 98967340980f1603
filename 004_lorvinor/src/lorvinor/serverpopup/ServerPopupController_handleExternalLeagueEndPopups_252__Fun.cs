namespace lorvinor.serverpopup
{
	/// <summary>
	/// Turns a league-end popup handed in from outside into a server popup of its type and id.
	/// </summary>
	public class ServerPopupController_handleExternalLeagueEndPopups_252__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handleExternalLeagueEndPopups_252__Fun() : base(1, 0)
		{
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			return new global::lorvinor.serverpopup.ServerPopup(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(__fn_dyn1, "type", 1292432058, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(__fn_dyn1, "id", 23515, true)));
		}
	}
}
