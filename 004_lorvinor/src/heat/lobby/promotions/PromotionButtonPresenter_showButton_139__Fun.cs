/*
 * Last showButton step. It runs only after the WaitAction on _shown has finished, so this log line
 * marks that the view reported "shown" for the current image URL.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter_showButton_139__Fun : global::haxe.lang.Function {
		public PromotionButtonPresenter_showButton_139__Fun(global::heat.lobby.promotions.PromotionButtonPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				this._gthis.logD(global::haxe.lang.Runtime.concat("[Promotion] got shown event for ", this._gthis._model.imageUrl));
				return default(object);
			}
		}
		
		public global::heat.lobby.promotions.PromotionButtonPresenter _gthis;
	}
}
