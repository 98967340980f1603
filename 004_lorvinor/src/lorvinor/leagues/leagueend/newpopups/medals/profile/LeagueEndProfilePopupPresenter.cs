/*
 * Profile popup for the league-end screen: it creates its player presenter as the league-end
 * subtype, exposes that presenter already cast, turns swiping off once showing ends, and makes the
 * popup view block events.
 */
using lorvinor.profile;
using lorvinor.presenters;
using britevex.shared;
using hxautofac;
using Evtero.Scene.V3;

namespace lorvinor.leagues.leagueend.newpopups.medals.profile
{
	public class LeagueEndProfilePopupPresenter : ProfilePopupPresenter, IInjectable
	{
		public LeagueEndProfilePopupPresenter (PresenterFactory presenterFactory, UIFactory uiFactory) : base (presenterFactory, uiFactory)
		{

		}

		/// <summary>
		/// The cast throws InvalidCastException if _mainPlayer holds another type.
		/// </summary>
		public new virtual LeagueEndProfilePlayerPresenter typedPlayerPresenter => (LeagueEndProfilePlayerPresenter)this._mainPlayer;

		public override ProfilePlayerPresenter createPlayerPresenter ()
		{
			// Passing this type is what lets typedPlayerPresenter's cast succeed.
			return this._presenterFactory.createAndInitialize_heat_views_lobby_popups_profile_UserPanelView_pf_profile_ProfilePlayerPresenter (typeof (LeagueEndProfilePlayerPresenter));
		}

		public override void onShowEnded ()
		{
			this._swipeAllowed = false;
		}

		public override void onInit ()
		{
			// Base initialization runs before the view is touched.
			base.onInit ();
			((AbstractNode)this.popup.view).BlockEvents = true;
		}
	}
}
