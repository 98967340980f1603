/*
 * Filter over server popups that holds the ServerPopupController, so it can read the controller's
 * _lastLevel.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Keeps the level-up popups ("11") of a level ("cl") above the last one taken.
	/// </summary>
	public class ServerPopupController_handleLevelUpPopups_496__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handleLevelUpPopups_496__Fun(global::lorvinor.serverpopup.ServerPopupController fn) : base(1, 0)
		{
			this.fn = fn;
		}

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.serverpopup.IServerPopup popup = (global::lorvinor.serverpopup.IServerPopup) __fn_dyn1;
			string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popup, "type", 1292432058, true));
			// For example, with _lastLevel at 5, an "11" popup with "cl" 6 is kept and one with 5
			// is dropped. A missing "cl" reads as 0.
			return type == "11" && global::Std.parseInt(popup.getField("cl", "0")).@value > this.fn._lastLevel;
		}
	}
}
