/*
 * Holds the body of hideAction's LazyAction: when invoked, it returns the hide sequence for a
 * visible button and an EmptyAction otherwise. The sequence runs three steps in order: the hide
 * step in PromotionButtonPresenter_hideAction_81__Fun, then a DelayedFuncAction that waits
 * HIDE_ANIMATION_DURATION with a no-op body, then the log step in
 * PromotionButtonPresenter_hideAction_89__Fun.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter_hideAction_78__Fun : global::haxe.lang.Function {
		public PromotionButtonPresenter_hideAction_78__Fun(global::heat.lobby.promotions.PromotionButtonPresenter _gthis) : base(0, 0) {
			unchecked {
				this._gthis = _gthis;
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				if (this._gthis._visible) {
					global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_87__Fun __temp_hideDelay1099 = default(global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_87__Fun);
					// The no-op body is created on first use and kept in the static __hx_current,
					// so every later hide reuses that same instance.
					if (( global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_87__Fun.__hx_current == default(global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_87__Fun) )) {
						__temp_hideDelay1099 = new global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_87__Fun();
						global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_87__Fun.__hx_current = __temp_hideDelay1099;
					}
					else {
						__temp_hideDelay1099 = global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_87__Fun.__hx_current;
					}
					
					// HIDE_ANIMATION_DURATION is read at this point, so each sequence's delay is
					// whatever the static holds when the LazyAction calls this function.
					global::Array<object> __temp_arrayliteral1100 = new global::Array<object>(new object[]{global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_81__Fun(this._gthis)) ), default(global::haxe.lang.Null<bool>)), new global::momo.ext.actions.DelayedFuncAction(((global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_87__Fun) (__temp_hideDelay1099) ), global::heat.lobby.promotions.PromotionButtonPresenter.HIDE_ANIMATION_DURATION), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_89__Fun(this._gthis)) ), default(global::haxe.lang.Null<bool>))});
					return ((global::Evtero.Actions.AbstractAction) (((global::momo.ext.actions.AbstractActionBase) (new global::momo.ext.actions.SingleFrameSequence(__temp_arrayliteral1100)) )) );
				}
				 else {
					return ((global::Evtero.Actions.AbstractAction) (((global::momo.ext.actions.AbstractActionBase) (new global::momo.ext.actions.EmptyAction()) )) );
				}
				
			}
		}
		
		public global::heat.lobby.promotions.PromotionButtonPresenter _gthis;
	}
}
