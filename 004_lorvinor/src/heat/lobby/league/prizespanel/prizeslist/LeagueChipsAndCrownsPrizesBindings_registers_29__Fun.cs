/*
 * Registered as the view factory for prize separator rows; it uses whatever PresenterFactory the
 * bindings hold at the moment it is called.
 */
using haxe.lang;

namespace heat.lobby.league.prizespanel.prizeslist
{
	public class LeagueChipsAndCrownsPrizesBindings_registers_29__Fun : haxe.lang.Function
	{
		public LeagueChipsAndCrownsPrizesBindings_registers_29__Fun(global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings _gthis) : base(0, 0)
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
				return this._gthis._presenterFactory.createAndInitializeListItem_heat_lobby_league_prizespanel_prizeslist_LeaguePrizeSeparatorPresenter(typeof(global::heat.lobby.league.prizespanel.prizeslist.LeaguePrizeSeparatorPresenter));
			}
		}
		
		
		public global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizesBindings _gthis;
	}
}
