/*
 * Body of showCycleAction's LazyAction. After a failed image load it returns an EmptyAction.
 * Otherwise it returns a SingleFrameSequence that first runs the whole showButton sequence,
 * including its wait for _shown, and then calls promotion_Cycle on the view through a FuncAction.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter_showCycleAction_120__Fun : global::haxe.lang.Function {
		public PromotionButtonPresenter_showCycleAction_120__Fun(global::heat.lobby.promotions.PromotionButtonPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				if (!this._gthis._imageLoadingSuccess) {
					return ((object) (new global::momo.ext.actions.EmptyAction()) );
				}
				
				return ((object) (new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{this._gthis.showButton(), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._gthis.view, "promotion_Cycle", 781121066)) ), default(global::haxe.lang.Null<bool>))}))) );
			}
		}
		
		public global::heat.lobby.promotions.PromotionButtonPresenter _gthis;
	}
}
