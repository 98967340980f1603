namespace lorvinor.leagues.leagueend.newpopups.medals.profile
{
	/// <summary>
	/// The player's card in the profile popup of the league end medals popup: it opens on the
	/// legacy tab, where the medals the league gave are.
	/// </summary>
	public class LeagueEndProfilePlayerPresenter : global::lorvinor.profile.ProfilePlayerPresenter
	{
		public LeagueEndProfilePlayerPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LeagueEndProfilePlayerPresenter(global::Evtero.Game game, global::sydenor.common.network.WebImageLoader webImageLoader, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.profile.IProfilePopupAmountFormatter amountFormatter, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.servercommunication.segmentation.SegmentationService segmentationService) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.profile.ProfilePlayerPresenter.__hx_ctor_pf_profile_ProfilePlayerPresenter(this, game, webImageLoader, leagueLogosHelper, amountFormatter, abTestProvider, segmentationService);
		}
		
		
		public override void displayData(global::lorvinor.profile.PlayerProfileModel playerModel, bool isShowAnimationRequired)
		{
			base.displayData(playerModel, isShowAnimationRequired);
			this.showLegacyView();
		}
		
		
	}
}
