/*
 * First showButton step: sets _visible so that a later hide runs its full sequence, logs the image
 * URL and calls promotion_Show on the view, whose "shown" event later releases the wait in
 * showButton.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter_showButton_133__Fun : global::haxe.lang.Function {
		public PromotionButtonPresenter_showButton_133__Fun(global::heat.lobby.promotions.PromotionButtonPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				this._gthis._visible = true;
				this._gthis.logD(global::haxe.lang.Runtime.concat("[Promotion] show ", this._gthis._model.imageUrl));
				this._gthis.view.promotion_Show();
				return default(object);
			}
		}
		
		public global::heat.lobby.promotions.PromotionButtonPresenter _gthis;
	}
}
