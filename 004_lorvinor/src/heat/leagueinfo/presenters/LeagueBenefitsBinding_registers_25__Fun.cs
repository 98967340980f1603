/*
 * A function of no arguments kept by a LeagueBenefitsBinding; each call asks the binding's
 * _presenterFactory for a list item presenter of type LeagueBenefitsItemPresenter.
 */
namespace heat.leagueinfo.presenters
{
	/// <summary>
	/// Builds the presenter of one benefit row through the presenter factory.
	/// </summary>
	public class LeagueBenefitsBinding_registers_25__Fun : global::haxe.lang.Function
	{
		public LeagueBenefitsBinding_registers_25__Fun(global::heat.leagueinfo.presenters.LeagueBenefitsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				// _presenterFactory is read at call time and nothing is cached, so each call
				// returns a new presenter.
				return this._gthis._presenterFactory.createAndInitializeListItem_heat_leagueinfo_presenters_LeagueBenefitsItemPresenter(typeof(global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter));
			}
		}
		
		
		public global::heat.leagueinfo.presenters.LeagueBenefitsBinding _gthis;
		
	}
}
