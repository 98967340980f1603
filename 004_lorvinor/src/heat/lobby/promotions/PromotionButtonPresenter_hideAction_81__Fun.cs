/*
 * First hide step: clears _visible, unchecks the promotion button, starts the view's hide via
 * promotion_Hide and logs the image URL. Because _visible is now false, a hideAction invoked later
 * builds an EmptyAction.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter_hideAction_81__Fun : global::haxe.lang.Function {
		public PromotionButtonPresenter_hideAction_81__Fun(global::heat.lobby.promotions.PromotionButtonPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				this._gthis._visible = false;
				((global::Evtero.Scene.V3.Widgets.WidgetNode) (this._gthis.view.promotionBtn) ).Checked = false;
				this._gthis.view.promotion_Hide();
				this._gthis.logD(global::haxe.lang.Runtime.concat("[Promotion] hiding ", this._gthis._model.imageUrl));
				return default(object);
			}
		}
		
		public global::heat.lobby.promotions.PromotionButtonPresenter _gthis;
	}
}
