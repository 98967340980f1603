namespace heat.rings.gametablemission
{
	/// <summary>
	/// The table's ring mission, a feature of the table in its mission placeholder: the mission
	/// with its timer, crowns and sounds follows the rings' updates after each hand (the full
	/// progress tooltip shows once, as its first-use hint wants). An achieved ring plays its
	/// animation; when the mission asks for the ring achieved popup, the lobby or the root gets the
	/// popup ready, its animation starts, the popup shows and the player leaves the table for it.
	/// </summary>
	public class GameTableRingsMissionController : global::sydenor.common.controllers.infra.ControllerBase, global::lorvinor.gametable.features.IGameTableFeatureController, global::hxautofac.IInjectable
	{
		public GameTableRingsMissionController(global::Autofac.IComponentContext componentContext, global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.rings.RingsService ringsService, global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue ftue, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			this._componentContext = componentContext;
			this._uiFactory = uiFactory;
			this._presenterFactory = presenterFactory;
			this._ringsService = ringsService;
			this._ftue = ftue;
			this._analyticsTracker = analyticsTracker;
		}
		
		
		public global::Autofac.IComponentContext _componentContext;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::heat.rings.RingsService _ringsService;
		
		public global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue _ftue;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _presenter;
		
		/// <summary>
		/// The ring achieved last and its jackpot, for the ring achieved popup.
		/// </summary>
		public int _achievedRingId;
		
		public int _achievedJackpot;
		
		public virtual void setGameScene(global::lorvinor.gametable.GameTableViewController scene)
		{
			if (!this._ringsService.get_isReadyToUse())
			{
				return;
			}
			
			this._presenter = ((global::heat.rings.gametablemission.GameTableRingsMissionPresenter) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.rings.gametablemission.GameTableRingsMissionPresenter))) );
			global::heat.views.ext.rings.gameTableMission.SceneGameTableMissionView view = this._uiFactory.createAndInitialize<global::heat.views.ext.rings.gameTableMission.SceneGameTableMissionView>(this._presenter.getViewType());
			this._presenter.initWithView(view);
			global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter sounds = this._presenterFactory.createAndInitializeSound_heat_rings_gametablemission_GameTableMisisonSoundsPresenter(typeof(global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter));
			view.AddChild(((global::Evtero.Scene.V3.AbstractNode) (sounds.view) ));
			sounds.setTooltipState(global::heat.rings.gametablemission.TooltipState.Mission);
			this._presenter.initializeSounds(sounds);
			scene.view.gameTableMissionPlaceholder.AddChild(view);
			this._presenter.needShowRingAchievedPopup.@add(new global::haxe.lang.Closure(this, "onNeedShowRingAchievedPopup", 1387408727));
			this._ringsService.subscribeForUpdates(new global::haxe.lang.Closure(this, "onRingsUpdate", 893806157));
			this._presenter.update(this._ringsService.data, this.getTimerModel(), this.get_disposeToken());
			this._presenter.show(this.get_disposeToken());
			if (this._ftue.needToShowFullProgressTooltip())
			{
				this._presenter.showFullProgressTooltip(this.get_disposeToken());
				this._ftue.fullTooltipWasShown();
			}
			
		}
		
		
		public virtual global::heat.rings.gametablemission.timer.ITooltipTimerModel getTimerModel()
		{
			return new global::heat.rings.gametablemission.timer.MissionTooltipTimerModel(this._ringsService.data.mission, this._analyticsTracker);
		}
		
		
		/// <summary>
		/// An achieved ring plays its animation at the table; any other update shows the mission and
		/// ring as they are now.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> onRingsUpdate(global::heat.rings.updates.RingsUpdateEvent updateEvent, global::heat.rings.updates.IRingsBatchUpdate batch)
		{
			if (( updateEvent.index == global::heat.rings.updates.RingsUpdateEvent.RingAchieved(0, 0).index ))
			{
				this._achievedRingId = global::haxe.lang.Runtime.toInt(updateEvent.@params[0]);
				this._achievedJackpot = global::haxe.lang.Runtime.toInt(updateEvent.@params[1]);
				return this._presenter.showRingAchievedAnimation(this._achievedRingId, this.get_disposeToken());
			}
			
			return this._presenter.update(this._ringsService.data, this.getTimerModel(), this.get_disposeToken());
		}
		
		
		/// <summary>
		/// The lobby or the root builds the ring achieved popup's controller; once it is there its
		/// animation starts, the popup shows and the table is left for it.
		/// </summary>
		public virtual void onNeedShowRingAchievedPopup()
		{
			global::heat.rings.ringcompletion.PrepareForRingAchievedEvent prepare = new global::heat.rings.ringcompletion.PrepareForRingAchievedEvent(this._achievedRingId, this._achievedJackpot);
			this.dispatchBubblingEvent(prepare);
			prepare.readyForRingAvhievedAnimation.continueWith<object>(new global::heat.rings.gametablemission.GameTableRingsMissionController_onNeedShowRingAchievedPopup_98__Fun(this), null, null);
		}
		
		
		public override void onDispose()
		{
			if (( this._presenter != null ))
			{
				this._ringsService.unsubscribeFromUpdates(new global::haxe.lang.Closure(this, "onRingsUpdate", 893806157));
				this._presenter.needShowRingAchievedPopup.@remove(new global::haxe.lang.Closure(this, "onNeedShowRingAchievedPopup", 1387408727));
				this._presenter.Dispose();
			}
			
		}
		
		
	}
}
