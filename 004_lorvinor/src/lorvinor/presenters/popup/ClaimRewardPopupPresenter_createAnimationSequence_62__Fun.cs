/*
 * The final step of the claim-reward intro sequence. When invoked with no arguments, it emits the
 * presenter's rewardClicked signal and returns null.
 */
using haxe.lang;
namespace lorvinor.presenters.popup{
	public class ClaimRewardPopupPresenter_createAnimationSequence_62__Fun : global::haxe.lang.Function {
		public ClaimRewardPopupPresenter_createAnimationSequence_62__Fun(global::lorvinor.presenters.popup.ClaimRewardPopupPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		public override object __hx_invoke0_o() {
			this._gthis.rewardClicked.emit();
			return default(object);
		}
		
		public global::lorvinor.presenters.popup.ClaimRewardPopupPresenter _gthis;
	}
}
