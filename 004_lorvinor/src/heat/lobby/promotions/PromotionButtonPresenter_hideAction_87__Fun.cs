/*
 * A body that does nothing and returns null; the DelayedFuncAction in the hide sequence uses it so
 * that only its delay has any effect.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter_hideAction_87__Fun : global::haxe.lang.Function {
		public PromotionButtonPresenter_hideAction_87__Fun() : base(0, 0) {
			unchecked {
			}
		}
		
		public override object __hx_invoke0_o() {
			unchecked {
				return default(object);
			}
		}
		
		public static global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_87__Fun __hx_current;
	}
}
