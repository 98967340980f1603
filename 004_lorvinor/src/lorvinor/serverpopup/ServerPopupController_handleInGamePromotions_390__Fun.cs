/*
 * Filter over server popups that holds the ServerPopupController, so it can compare each popup
 * against the controller's _lastCreatedInGamePromoTimestamp.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Keeps the in-game promotion popups ("25") created after the last one taken.
	/// </summary>
	public class ServerPopupController_handleInGamePromotions_390__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handleInGamePromotions_390__Fun(global::lorvinor.serverpopup.ServerPopupController fn) : base(1, 0)
		{
			this.fn = fn;
		}

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.serverpopup.IServerPopup popup = (global::lorvinor.serverpopup.IServerPopup) __fn_dyn1;
			string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popup, "type", 1292432058, true));
			// The type and timestamp are read as dynamic fields. The comparison is strict, so a
			// popup carrying exactly the last taken timestamp is dropped.
			return type == "25" && global::haxe.lang.Runtime.getField_f(popup, "timestamp", 634311894, true) > this.fn._lastCreatedInGamePromoTimestamp;
		}
	}
}
