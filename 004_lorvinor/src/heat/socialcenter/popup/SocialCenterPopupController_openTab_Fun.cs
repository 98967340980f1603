/*
 * When invoked with the finished task, hands it, along with the tab fixed at construction, to
 * onTabDataLoaded on the stored controller.
 */
namespace heat.socialcenter.popup
{
	/// <summary>
	/// The tab's data came (or not): the popup goes on with that tab.
	/// </summary>
	public class SocialCenterPopupController_openTab_Fun : global::haxe.lang.Function
	{
		public SocialCenterPopupController_openTab_Fun(global::heat.socialcenter.popup.SocialCenterPopupController _gthis, global::lorvinor.controllers.popup.social.ISocialCenterUIController tab) : base(1, 0)
		{
			this._gthis = _gthis;
			this.tab = tab;
		}

		public global::heat.socialcenter.popup.SocialCenterPopupController _gthis;

		public global::lorvinor.controllers.popup.social.ISocialCenterUIController tab;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task is cast straight from the dynamic slot, with no fallback to the float slot.
			this._gthis.onTabDataLoaded(this.tab, (global::hxasync.Task<global::Unit>) __fn_dyn1);
			return null;
		}
	}
}
