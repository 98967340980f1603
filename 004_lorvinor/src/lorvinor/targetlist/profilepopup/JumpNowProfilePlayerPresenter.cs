/*
 * A subclass of ProfilePlayerPresenter that adds no members; it differs from its base only in
 * type.
 */
namespace lorvinor.targetlist.profilepopup
{
	/// <summary>
	/// A competitor's card in the profile popup opened from the league jump target list.
	/// </summary>
	public class JumpNowProfilePlayerPresenter : global::lorvinor.profile.ProfilePlayerPresenter
	{
		/// <summary>
		/// Makes the object without running the base setup, so no dependency is stored.
		/// </summary>
		public JumpNowProfilePlayerPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public JumpNowProfilePlayerPresenter(global::Evtero.Game game, global::sydenor.common.network.WebImageLoader webImageLoader, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.profile.IProfilePopupAmountFormatter amountFormatter, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.servercommunication.segmentation.SegmentationService segmentationService) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// Passes all six dependencies to the base setup in the same order and keeps none
			// itself.
			global::lorvinor.profile.ProfilePlayerPresenter.__hx_ctor_pf_profile_ProfilePlayerPresenter(this, game, webImageLoader, leagueLogosHelper, amountFormatter, abTestProvider, segmentationService);
		}
		
		
	}
}
