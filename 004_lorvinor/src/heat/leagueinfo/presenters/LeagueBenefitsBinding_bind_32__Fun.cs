/*
 * Binds one scroll-list row from a three-argument dynamic call: each argument comes from its
 * object slot, or from its numeric slot when the object slot holds Runtime.undefined, and
 * LeagueBenefitsItemPresenter rows receive the data through setData.
 */
using haxe.lang;

namespace heat.leagueinfo.presenters {
	public class LeagueBenefitsBinding_bind_32__Fun : Function {
		public LeagueBenefitsBinding_bind_32__Fun() : base(3, 0) {
			unchecked {
			}
		}


		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, 
			double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			int index = __fn_dyn3 == Runtime.undefined ? ((int) (__fn_float3)) : global::haxe.lang.Runtime.toInt(__fn_dyn3);
			object data = __fn_dyn2 == Runtime.undefined ? ((object) (__fn_float2)) : __fn_dyn2;
			global::Evtero.MVC.IScrollItem item = __fn_dyn1 == Runtime.undefined ? ((global::Evtero.MVC.IScrollItem) (((object) (__fn_float1)))) : ((global::Evtero.MVC.IScrollItem) (__fn_dyn1));
			// Other item types are skipped; for a matching item, data that is not a
			// LeagueBenefitsItemModel makes the cast throw InvalidCastException.
			if (((object) (item)) is global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter) {
				global::heat.leagueinfo.models.LeagueBenefitsItemModel data1 = ((global::heat.leagueinfo.models.LeagueBenefitsItemModel) (data) );
				
				((global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter) (item) ).setData(data1);
			}
			
			return default(object);
		}
		public static LeagueBenefitsBinding_bind_32__Fun __hx_current;
	}
}
