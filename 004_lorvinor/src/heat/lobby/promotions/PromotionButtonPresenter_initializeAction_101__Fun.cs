/*
 * Body of the initialize FuncAction in initializeAction. It stores the model on the presenter,
 * registers loadedImageEventHandler with addOnce on the image's loaded signal, and only then sets
 * the image URL, so the handler is in place before the URL changes. The result that handler
 * receives is what ends the presenter's WaitAction on _imageLoadingCompleted.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter_initializeAction_101__Fun : global::haxe.lang.Function {
		public PromotionButtonPresenter_initializeAction_101__Fun(global::heat.lobby.promotions.PromotionButtonModel model, global::heat.lobby.promotions.PromotionButtonPresenter _gthis) : base(0, 0) {
			unchecked {
				this.model = model;
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				this._gthis._model = this.model;
				this._gthis.logD(global::haxe.lang.Runtime.concat("[Promotion] initializing ", this._gthis._model.imageUrl));
				this._gthis._promotionButtonImage.loaded.addOnce(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._gthis, "loadedImageEventHandler", 1126060294)) ));
				{
					global::sydenor.common.ui.controls.WebImageSceneObject __temp_stmt1620 = default(global::sydenor.common.ui.controls.WebImageSceneObject);
					__temp_stmt1620 = this._gthis._promotionButtonImage;
					__temp_stmt1620.set_url(this.model.imageUrl);
				}
				
				return default(object);
			}
		}
		
		public global::heat.lobby.promotions.PromotionButtonModel model;
		public global::heat.lobby.promotions.PromotionButtonPresenter _gthis;
	}
}
