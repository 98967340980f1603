namespace lorvinor.targetlist.profilepopup
{
	/// <summary>
	/// The profile popup of a competitor chosen in the league jump target list; its card is a
	/// JumpNowProfilePlayerPresenter.
	/// </summary>
	public class JumpNowProfilePopupPresenter : global::lorvinor.profile.ProfilePopupPresenter, global::hxautofac.IInjectable
	{
		public JumpNowProfilePopupPresenter(global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.UIFactory uiFactory) : base(presenterFactory, uiFactory)
		{
		}
		
		
		public override global::lorvinor.profile.ProfilePlayerPresenter createPlayerPresenter()
		{
			return this._presenterFactory.createAndInitialize_heat_views_lobby_popups_profile_UserPanelView_pf_targetlist_profilepopup_JumpNowProfilePlayerPresenter(typeof(global::lorvinor.targetlist.profilepopup.JumpNowProfilePlayerPresenter));
		}
		
		
	}
}
