/*
 * Filter over server popups that holds the ServerPopupController, so it can apply the controller's
 * after-purchase test.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Keeps the popups meant to show after a purchase.
	/// </summary>
	public class ServerPopupController_handleOnlyAfterPurchasePopups_212__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handleOnlyAfterPurchasePopups_212__Fun(global::lorvinor.serverpopup.ServerPopupController fn) : base(1, 0)
		{
			this.fn = fn;
		}

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.serverpopup.IServerPopup popup = (global::lorvinor.serverpopup.IServerPopup) __fn_dyn1;
			string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popup, "type", 1292432058, true));
			// The decision is left to isAfterPurchasePopup, which receives the popup and its
			// "type" field read as text.
			return this.fn.isAfterPurchasePopup(popup, type);
		}
	}
}
