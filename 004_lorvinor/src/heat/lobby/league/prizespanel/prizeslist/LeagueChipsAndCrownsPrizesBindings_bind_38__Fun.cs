/*
 * Binds an item model to a list row presenter. It receives the row, the item data and the row
 * index, and when the row is a LeagueChipsAndCrownsPrizeItemPresenter it passes the data to
 * setData as a LeaguePlayerModel. Any other row, such as a separator presenter, is left untouched.
 */
using haxe.lang;

namespace heat.lobby.league.prizespanel.prizeslist
{
	public class LeagueChipsAndCrownsPrizesBindings_bind_38__Fun : haxe.lang.Function
	{
		public LeagueChipsAndCrownsPrizesBindings_bind_38__Fun() : base(3, 0)
		{
		}
		
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			unchecked
			{
				// Each argument arrives either as a number or as an object, and the object form is
				// used unless it is undefined.
				int index = ( ( __fn_dyn3 == global::haxe.lang.Runtime.undefined ) ? (((int) (__fn_float3) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn3)) );
				object obj_data = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? (((object) (__fn_float2) )) : (__fn_dyn2) );
				global::Evtero.MVC.IScrollItem view = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? (((global::Evtero.MVC.IScrollItem) (((object) (__fn_float1) )) )) : (((global::Evtero.MVC.IScrollItem) (__fn_dyn1) )) );
				object presenter = ((global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter) (( ( view is LeagueChipsAndCrownsPrizeItemPresenter) ? ((object) (view) ) : ((object) (null) ) )) );
				if (( ! (object.ReferenceEquals(presenter, default(object))) ))
				{
					((global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter) (presenter) ).setData(((global::lorvinor.models.LeaguePlayerModel) (obj_data) ));
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// The single cached instance reused by every bind call.
		/// </summary>
		public static global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings_bind_38__Fun __hx_current;
	}
}
