/*
 * Registered as the view factory for chips-and-crowns prize rows; it creates the presenter through
 * the bindings' PresenterFactory, which is read when the factory is called, not when it is
 * registered.
 */
using haxe.lang;

namespace heat.lobby.league.prizespanel.prizeslist
{
	public class LeagueChipsAndCrownsPrizesBindings_registers_26__Fun : haxe.lang.Function
	{
		public LeagueChipsAndCrownsPrizesBindings_registers_26__Fun(global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings _gthis) : base(0, 0)
		{
			unchecked
			{
				this._gthis = _gthis;
			}
			
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				return this._gthis._presenterFactory.createAndInitializeListItem_heat_lobby_league_prizespanel_prizeslist_LeagueChipsAndCrownsPrizeItemPresenter(typeof(global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter));
			}
		}
		
		
		public global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings _gthis;
	}
}
