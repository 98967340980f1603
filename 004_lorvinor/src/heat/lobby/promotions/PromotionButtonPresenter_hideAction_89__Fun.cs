/*
 * Last hide step: logs the image URL once the delay has passed. It runs after the
 * DelayedFuncAction, not in response to the _hidden signal.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter_hideAction_89__Fun : global::haxe.lang.Function {
		public PromotionButtonPresenter_hideAction_89__Fun(global::heat.lobby.promotions.PromotionButtonPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				this._gthis.logD(global::haxe.lang.Runtime.concat("[Promotion] got hidden event from ", this._gthis._model.imageUrl));
				return default(object);
			}
		}
		
		public global::heat.lobby.promotions.PromotionButtonPresenter _gthis;
	}
}
