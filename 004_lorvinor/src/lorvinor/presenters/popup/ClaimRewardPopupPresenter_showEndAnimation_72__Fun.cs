/*
 * The final step of showEndAnimation. When invoked, it closes the presenter's popup with a
 * ClaimRewardPopupResult whose success is true, so a completed claim can be told apart from a
 * cancel.
 */
using haxe.lang;
namespace lorvinor.presenters.popup{
	public class ClaimRewardPopupPresenter_showEndAnimation_72__Fun : global::haxe.lang.Function {
		public ClaimRewardPopupPresenter_showEndAnimation_72__Fun(global::lorvinor.presenters.popup.ClaimRewardPopupPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis.popup.doClose(new global::lorvinor.presenters.popup.ClaimRewardPopupResult(true));
			return default(object);
		}
		
		public global::lorvinor.presenters.popup.ClaimRewardPopupPresenter _gthis;
	}
}
