namespace heat.lobby.league.leagueinfomenu
{
	/// <summary>
	/// The shadow over the lobby while the league info menu or the prizes panel is open: it darkens
	/// the screen behind them and catches taps outside them, which close them (clicked).
	/// </summary>
	public class LeagueInfoScreenLockPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>
	{
		public LeagueInfoScreenLockPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueInfoScreenLockPresenter()
		{
			global::heat.lobby.league.leagueinfomenu.LeagueInfoScreenLockPresenter.__hx_ctor_heat_lobby_league_leagueinfomenu_LeagueInfoScreenLockPresenter(this);
		}
		
		
		public static void __hx_ctor_heat_lobby_league_leagueinfomenu_LeagueInfoScreenLockPresenter(global::heat.lobby.league.leagueinfomenu.LeagueInfoScreenLockPresenter __hx_this)
		{
			__hx_this.clicked = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public global::momo.signals.SignalBase0 clicked;
		
		public global::heat.views.ext.prizesOnPlaces.SceneShadowScreenView view;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.prizesOnPlaces.SceneShadowScreenView);
		}
		
		
		public virtual void initWithView(object view)
		{
			this.view = ((global::heat.views.ext.prizesOnPlaces.SceneShadowScreenView) (view) );
			this.view.btnLockScreen.Clicked += this.onLockScreenClicked;
			this.view.shadowScreen_ShadowEmpty();
		}
		
		
		public virtual void lockForInfoMenu()
		{
			this.view.shadowScreen_ShadowInfoOpen();
		}
		
		
		public virtual void unlockForInfoMenu()
		{
			this.view.shadowScreen_ShadowInfoClose();
		}
		
		
		/// <summary>
		/// The info menu opens the league info: the shadow stays while the info starts.
		/// </summary>
		public virtual void lockForMoreInfo()
		{
			this.view.shadowScreen_ShadowMoreInfoStart();
		}
		
		
		public virtual void lockForPrizesPanel()
		{
			this.view.shadowScreen_ShadowPrizeOpen();
		}
		
		
		public virtual void unlockForPrizesPanel()
		{
			this.view.shadowScreen_ShadowPrizeClose();
		}
		
		
		public virtual void onLockScreenClicked()
		{
			this.clicked.emit();
		}
		
		
		public virtual void Dispose()
		{
			if (( this.view != null ))
			{
				this.view.btnLockScreen.Clicked -= this.onLockScreenClicked;
				this.view = null;
			}
			
			this.clicked.clear();
		}
		
		
	}
}
