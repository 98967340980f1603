/*
 * Body of showAction's LazyAction. While _imageLoadingSuccess is false it returns an EmptyAction,
 * so a button whose image failed to load stays hidden; otherwise it returns the showButton
 * sequence.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter_showAction_111__Fun : global::haxe.lang.Function {
		public PromotionButtonPresenter_showAction_111__Fun(global::heat.lobby.promotions.PromotionButtonPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				if (!this._gthis._imageLoadingSuccess) {
					return ((object) (new global::momo.ext.actions.EmptyAction()) );
				}
				
				return ((object) (this._gthis.showButton()) );
			}
		}
		
		public global::heat.lobby.promotions.PromotionButtonPresenter _gthis;
	}
}
