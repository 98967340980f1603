/*
 * Builds popup, button and target-list presenters by resolving a presenter from _serviceLocator by
 * the given type, asking it for its view type, having _uiFactory create and initialize that view,
 * and then initializing the presenter with it. The synchronous builders return the ready presenter
 * and let any exception reach the caller. The asynchronous builders return a task at once and
 * start view creation with the cancellation token. Their task is settled only through the callback
 * objects that hold it, and synchronous failures are sent to an onError handler. Every builder
 * resolves the presenter before creating the view, because the view type is read from the
 * presenter.
 */
using System;
using System.ComponentModel;
using Autofac;
using hxasync;
using hxasync.tools;
using hxasync.cancellation;
using Evtero.Content;
using lorvinor.presenters.popup;
using lorvinor.presenters.popup.rateus;
using heat.serverpopup.mission.timer;
using heat.serverpopup.mission.special;
using heat.serverpopup.mission.simple;
using heat.serverpopup.mission.reward;
using heat.serverpopup.mission.instantreward;
using heat.views.lobby.popups.mission;
using heat.views.lobby.popups.rateUs;
using heat.views.lobby.popups.inApp;
using heat.views.lobby.popups.purchaseSuccessfullV2;
using heat.rings.popup;
using heat.rings.lobbybutton.loading;
using heat.lobby.promotions;
using lorvinor.targetlist.profilepopup;
using lorvinor.targetlist;
using heat.views.lobby.games.league;
using lorvinor.targetlist.playoffs;
using lorvinor.targetlist.leaguejump;
using heat.views.ext.gamesJumpLeagues;
using sydenor.common.ui;
using lorvinor.sound;

namespace lorvinor.presenters
{
	using Type = System.Type;
	public partial class PresenterFactory : hxautofac.IInjectable
	{
		/// <summary>
		/// The attribute hides this method from editor completion. It returns a task for a claim
		/// reward presenter whose view is created asynchronously. The task is handed back before
		/// the view exists, and its outcome depends only on the callback objects built below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Task<ClaimRewardPopupPresenter> createAndInitializePopupAsync_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter(Type presenterType, CancellationToken cancellationToken)
		{
			PresenterFactory self = this;
			// result is what the caller gets through result.task, but this method never completes
			// it directly; only the objects that receive result can do so. It is created with a
			// null cancellation source, and cancellationToken goes only to the UI factory.
			TaskCompletionSource<ClaimRewardPopupPresenter> result = new TaskCompletionSource<ClaimRewardPopupPresenter>((CancellationTokenSource)null);
			haxe.lang.Function resultReject = new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter_546__Fun(result);
			// onError is built on resultReject, which is built on result. The catch block and the
			// second continuation both use onError as their error entry.
			haxe.lang.Function onError = new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter_366__Fun(resultReject);
			try
			{
				// Resolve has to come first because the view type comes from
				// presenter.getViewType(). If the resolved object is another type, the cast throws
				// InvalidCastException inside the try, so it goes to onError instead of reaching
				// the caller.
				ClaimRewardPopupPresenter presenter = (ClaimRewardPopupPresenter)this._serviceLocator.Resolve(presenterType);
				// Only view creation receives cancellationToken. Resolving the presenter cannot be
				// cancelled.
				Task<SceneClaimRewardView> preTask = this._uiFactory.createAndInitializeAsync<SceneClaimRewardView>(presenter.getViewType(), cancellationToken).getAwaiter();
				// The first continuation is given presenter, this factory as self, onError and
				// result. Of the async builders here, only this one also passes self. The second
				// continuation is chained after the first and holds only onError.
				AsyncCallStack.csWrap<SceneClaimRewardView>(preTask).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter_33__Fun(presenter, self, onError, result), null, null).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter_39__Fun(onError), null, null);
			}
			catch (Exception e)
			{
				// Stores the caught exception in the static haxe.lang.Exceptions.exception before
				// any other handling, so that field keeps it until something overwrites it.
				haxe.lang.Exceptions.exception = e;
				
				object ex = e;
				// A HaxeException carries the thrown value in obj, and that value, not the
				// wrapper, is what onError receives. For example, a HaxeException whose obj is a
				// string hands onError the string, while an InvalidCastException from the cast
				// above is passed on unchanged.
				if (ex is haxe.lang.HaxeException)
				{
					ex = ((haxe.lang.HaxeException)e).obj;
				}
				
				object error = ex;
				// The error is passed as the object argument. It is not rethrown, so a synchronous
				// failure surfaces only through the handler chain and the returned task.
				onError.__hx_invoke1_o(0d, error);
			}
			
			// Both the try path and the catch path reach this return, so callers must observe the
			// task to learn of a failure.
			return result.task;
		}
		
		
		/// <summary>
		/// Builds the second rate-us presenter over a SceneRateUsView without awaiting anything.
		/// Exceptions from resolving, casting, view creation or init are not caught here and reach
		/// the caller.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual RateUsSecondPopupPresenter createAndInitializePopup_pf_presenters_popup_rateus_RateUsActionType_heat_views_lobby_popups_rateUs_SceneRateUsView_pf_presenters_popup_rateus_RateUsSecondPopupPresenter(Type presenterType)
		{
			RateUsSecondPopupPresenter presenter = (RateUsSecondPopupPresenter)this._serviceLocator.Resolve(presenterType);
			SceneRateUsView root = this._uiFactory.createAndInitialize<SceneRateUsView>(presenter.getViewType());
			// SoundController is resolved by its class, not by presenterType, after the view
			// exists. The locator decides whether repeated calls return the same instance.
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			// The view's own content manager is passed to init next to the view, so the presenter
			// gets the manager belonging to this view.
			IHierarchicContentManager rootContentManager = root.contentManager;
			presenter.init(root, rootContentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Uses the same steps and the same SceneRateUsView generic type as the second rate-us
		/// builder. The concrete view still comes from this presenter's getViewType(). init runs
		/// last because it needs the view, its content manager and the sound controller together.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual RateUsPopupPresenter createAndInitializePopup_pf_presenters_popup_rateus_RateUsActionType_heat_views_lobby_popups_rateUs_SceneRateUsView_pf_presenters_popup_rateus_RateUsPopupPresenter(Type presenterType)
		{
			RateUsPopupPresenter presenter = (RateUsPopupPresenter)this._serviceLocator.Resolve(presenterType);
			SceneRateUsView root = this._uiFactory.createAndInitialize<SceneRateUsView>(presenter.getViewType());
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			IHierarchicContentManager rootContentManager = root.contentManager;
			presenter.init(root, rootContentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the timer mission popup presenter synchronously. createAndInitialize returns the
		/// view directly and takes no cancellation token.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual TimerMissionPopupPresenter createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneMissionTimerView_heat_serverpopup_mission_timer_TimerMissionPopupPresenter(Type presenterType)
		{
			TimerMissionPopupPresenter presenter = (TimerMissionPopupPresenter)this._serviceLocator.Resolve(presenterType);
			// The generic argument only types the returned view; getViewType() decides which view
			// is asked for.
			SceneMissionTimerView timerView = this._uiFactory.createAndInitialize<SceneMissionTimerView>(presenter.getViewType());
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			IHierarchicContentManager timerViewContentManager = timerView.contentManager;
			presenter.init(timerView, timerViewContentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the special mission presenter the same way. init receives the view, the view's
		/// contentManager and the resolved SoundController, in that order.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual SpecialMissionPopupPresenter createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneMissionInfoSpecialView_heat_serverpopup_mission_special_SpecialMissionPopupPresenter(Type presenterType)
		{
			SpecialMissionPopupPresenter presenter = (SpecialMissionPopupPresenter)this._serviceLocator.Resolve(presenterType);
			SceneMissionInfoSpecialView view = this._uiFactory.createAndInitialize<SceneMissionInfoSpecialView>(presenter.getViewType());
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view, contentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the simple mission presenter over a SceneMissionInfoView. Its steps match the
		/// special mission builder, differing only in presenter and view classes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual SimpleMissionPopupPresenter createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneMissionInfoView_heat_serverpopup_mission_simple_SimpleMissionPopupPresenter(Type presenterType)
		{
			SimpleMissionPopupPresenter presenter = (SimpleMissionPopupPresenter)this._serviceLocator.Resolve(presenterType);
			SceneMissionInfoView view = this._uiFactory.createAndInitialize<SceneMissionInfoView>(presenter.getViewType());
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view, contentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the reward collection mission presenter over an autocollect view. It follows the
		/// same resolve, create, sound, init sequence, and exceptions propagate to the caller.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual CollectRewardMissionPopupPresenter createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneMissionRewardAutocollectView_heat_serverpopup_mission_reward_CollectRewardMissionPopupPresenter(Type presenterType)
		{
			CollectRewardMissionPopupPresenter presenter = (CollectRewardMissionPopupPresenter)this._serviceLocator.Resolve(presenterType);
			SceneMissionRewardAutocollectView view = this._uiFactory.createAndInitialize<SceneMissionRewardAutocollectView>(presenter.getViewType());
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view, contentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the small instant-reward mission presenter. It and the big variant below differ
		/// only in presenter and view classes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual InstantRewardSmallMissionPopupPresenter createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneIGBadBeatSmallView_heat_serverpopup_mission_instantreward_InstantRewardSmallMissionPopupPresenter(Type presenterType)
		{
			InstantRewardSmallMissionPopupPresenter presenter = (InstantRewardSmallMissionPopupPresenter)this._serviceLocator.Resolve(presenterType);
			SceneIGBadBeatSmallView view = this._uiFactory.createAndInitialize<SceneIGBadBeatSmallView>(presenter.getViewType());
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view, contentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the big instant-reward mission presenter with the same four steps as the small
		/// one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual InstantRewardBigMissionPopupPresenter createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneIGBadBeatBigView_heat_serverpopup_mission_instantreward_InstantRewardBigMissionPopupPresenter(Type presenterType)
		{
			InstantRewardBigMissionPopupPresenter presenter = (InstantRewardBigMissionPopupPresenter)this._serviceLocator.Resolve(presenterType);
			SceneIGBadBeatBigView view = this._uiFactory.createAndInitialize<SceneIGBadBeatBigView>(presenter.getViewType());
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view, contentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the in-app popup presenter synchronously. Its view gets the same content manager
		/// and SoundController wiring as the mission popups.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual InAppPopupPresenter createAndInitializePopup_pf_presenters_popup_InAppPopupResult_heat_views_lobby_popups_inApp_SceneInAppView_pf_presenters_popup_InAppPopupPresenter(Type presenterType)
		{
			InAppPopupPresenter presenter = (InAppPopupPresenter)this._serviceLocator.Resolve(presenterType);
			SceneInAppView view = this._uiFactory.createAndInitialize<SceneInAppView>(presenter.getViewType());
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view, contentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds a rings sound presenter without a typed view. The UI factory is asked for an
		/// object and the result is cast to UIControl, so a view that is not a UIControl throws
		/// InvalidCastException here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual RingsPopupMoreInfoSoundsPresenter createAndInitializeSound_heat_rings_popup_RingsPopupMoreInfoSoundsPresenter(Type presenterType)
		{
			RingsPopupMoreInfoSoundsPresenter presenter = (RingsPopupMoreInfoSoundsPresenter)this._serviceLocator.Resolve(presenterType);
			UIControl root = (UIControl)this._uiFactory.createAndInitialize<object>(presenter.getViewType());
			// init gets only the control, with no content manager and no SoundController resolved.
			presenter.init(root);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the rings popup presenter. The view class is written fully qualified, and the
		/// wiring matches the mission popups.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual RingsPopupPresenter createAndInitializePopup_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter(Type presenterType)
		{
			RingsPopupPresenter presenter = (RingsPopupPresenter)this._serviceLocator.Resolve(presenterType);
			heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView view = this._uiFactory.createAndInitialize<heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView>(presenter.getViewType());
			SoundController soundController = (SoundController)this._serviceLocator.Resolve(typeof(SoundController));
			IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view, contentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// This and the builders below call initWithView with the view alone. They resolve no
		/// SoundController and pass no content manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual RingsLoadingButtonPresenter createAndInitialize_heat_views_lobby_selectTable_SceneRingDisabledView_heat_rings_lobbybutton_loading_RingsLoadingButtonPresenter(Type presenterType)
		{
			RingsLoadingButtonPresenter presenter = (RingsLoadingButtonPresenter)this._serviceLocator.Resolve(presenterType);
			heat.views.lobby.selectTable.SceneRingDisabledView root = this._uiFactory.createAndInitialize<heat.views.lobby.selectTable.SceneRingDisabledView>(presenter.getViewType());
			presenter.initWithView(root);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the promotion button presenter. The view type is still taken from the presenter
		/// before creation.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PromotionButtonPresenter createAndInitialize_heat_views_ext_promotionButton_PromotionButtonView_heat_lobby_promotions_PromotionButtonPresenter(Type presenterType)
		{
			PromotionButtonPresenter presenter = (PromotionButtonPresenter)this._serviceLocator.Resolve(presenterType);
			heat.views.ext.promotionButton.PromotionButtonView root = this._uiFactory.createAndInitialize<heat.views.ext.promotionButton.PromotionButtonView>(presenter.getViewType());
			presenter.initWithView(root);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the profile presenter over a UserPanelView, initialized with the view only.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual JumpNowProfilePlayerPresenter createAndInitialize_heat_views_lobby_popups_profile_UserPanelView_pf_targetlist_profilepopup_JumpNowProfilePlayerPresenter(Type presenterType)
		{
			JumpNowProfilePlayerPresenter presenter = (JumpNowProfilePlayerPresenter)this._serviceLocator.Resolve(presenterType);
			heat.views.lobby.popups.profile.UserPanelView root = this._uiFactory.createAndInitialize<heat.views.lobby.popups.profile.UserPanelView>(presenter.getViewType());
			presenter.initWithView(root);
			return presenter;
		}
		
		
		/// <summary>
		/// The rockets, playoffs and plain competitor builders all create a SceneUserView. They
		/// differ only in the presenter class resolved and cast.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual TargetCompetitorWithRocketsPresenter createAndInitialize_heat_views_lobby_games_league_SceneUserView_pf_targetlist_TargetCompetitorWithRocketsPresenter(Type presenterType)
		{
			TargetCompetitorWithRocketsPresenter presenter = (TargetCompetitorWithRocketsPresenter)this._serviceLocator.Resolve(presenterType);
			heat.views.lobby.games.league.SceneUserView root = this._uiFactory.createAndInitialize<heat.views.lobby.games.league.SceneUserView>(presenter.getViewType());
			presenter.initWithView(root);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the playoffs competitor presenter; a resolve result of another class fails the
		/// cast and throws to the caller.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual TargetCompetitorWithPlayoffsPresenter createAndInitialize_heat_views_lobby_games_league_SceneUserView_pf_targetlist_playoffs_TargetCompetitorWithPlayoffsPresenter(Type presenterType)
		{
			TargetCompetitorWithPlayoffsPresenter presenter = (TargetCompetitorWithPlayoffsPresenter)this._serviceLocator.Resolve(presenterType);
			heat.views.lobby.games.league.SceneUserView root = this._uiFactory.createAndInitialize<heat.views.lobby.games.league.SceneUserView>(presenter.getViewType());
			presenter.initWithView(root);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the plain competitor presenter, sharing the SceneUserView type with the two
		/// builders above.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual TargetCompetitorPresenter createAndInitialize_heat_views_lobby_games_league_SceneUserView_pf_targetlist_TargetCompetitorPresenter(Type presenterType)
		{
			TargetCompetitorPresenter presenter = (TargetCompetitorPresenter)this._serviceLocator.Resolve(presenterType);
			heat.views.lobby.games.league.SceneUserView root = this._uiFactory.createAndInitialize<heat.views.lobby.games.league.SceneUserView>(presenter.getViewType());
			presenter.initWithView(root);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds a league-jump target list asynchronously using the same pattern as the claim
		/// reward builder, for a LeagueView. Unlike that builder, the first continuation gets
		/// presenter, onError and result without self.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Task<TargetListWithLeagueJumpPresenter> createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter(Type presenterType, CancellationToken cancellationToken)
		{
			// result is completed only by the callback objects; the method itself just returns
			// result.task.
			TaskCompletionSource<TargetListWithLeagueJumpPresenter> result = new TaskCompletionSource<TargetListWithLeagueJumpPresenter>((CancellationTokenSource)null);
			haxe.lang.Function resultReject = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter_546__Fun(result);
			haxe.lang.Function onError = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter_366__Fun(resultReject);
			try
			{
				// The presenter is resolved synchronously inside the try, so a resolve or cast
				// failure goes to onError rather than throwing.
				TargetListWithLeagueJumpPresenter presenter = (TargetListWithLeagueJumpPresenter)this._serviceLocator.Resolve(presenterType);
				Task<LeagueView> preTask = this._uiFactory.createAndInitializeAsync<LeagueView>(presenter.getViewType(), cancellationToken).getAwaiter();
				// The second continuation runs after the first and holds only onError.
				AsyncCallStack.csWrap<LeagueView>(preTask).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter_33__Fun(presenter, onError, result), null, null).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter_39__Fun(onError), null, null);
			}
			catch (Exception e)
			{
				// Keeps the caught exception in the shared static field before unwrapping it.
				haxe.lang.Exceptions.exception = e;
				
				object ex = e;
				// The payload of a HaxeException replaces the exception as the reported error,
				// while other exceptions are reported as they are.
				if (ex is haxe.lang.HaxeException)
				{
					ex = ((haxe.lang.HaxeException)e).obj;
				}
				
				object error = ex;
				onError.__hx_invoke1_o(0d, error);
			}
			
			return result.task;
		}
		
		
		/// <summary>
		/// Builds the jump indicator presenter over a JumpProgressView with the same asynchronous
		/// flow. cancellationToken reaches only the view creation call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Task<JumpNowIndicatorPresenter> createAndInitializeAsync_heat_views_ext_gamesJumpLeagues_JumpProgressView_pf_targetlist_leaguejump_JumpNowIndicatorPresenter(Type presenterType, CancellationToken cancellationToken)
		{
			TaskCompletionSource<JumpNowIndicatorPresenter> result = new TaskCompletionSource<JumpNowIndicatorPresenter>((CancellationTokenSource)null);
			haxe.lang.Function resultReject = new PresenterFactory_createAndInitializeAsync_heat_views_ext_gamesJumpLeagues_JumpProgressView_pf_targetlist_leaguejump_JumpNowIndicatorPresenter_546__Fun(result);
			haxe.lang.Function onError = new PresenterFactory_createAndInitializeAsync_heat_views_ext_gamesJumpLeagues_JumpProgressView_pf_targetlist_leaguejump_JumpNowIndicatorPresenter_366__Fun(resultReject);
			try
			{
				// Resolving before creating the view is required, because getViewType() on this
				// presenter names the view to build.
				JumpNowIndicatorPresenter presenter = (JumpNowIndicatorPresenter)this._serviceLocator.Resolve(presenterType);
				Task<JumpProgressView> preTask = this._uiFactory.createAndInitializeAsync<JumpProgressView>(presenter.getViewType(), cancellationToken).getAwaiter();
				AsyncCallStack.csWrap<JumpProgressView>(preTask).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_gamesJumpLeagues_JumpProgressView_pf_targetlist_leaguejump_JumpNowIndicatorPresenter_33__Fun(presenter, onError, result), null, null).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_gamesJumpLeagues_JumpProgressView_pf_targetlist_leaguejump_JumpNowIndicatorPresenter_39__Fun(onError), null, null);
			}
			catch (Exception e)
			{
				// Catch handling matches the other async builders: record the exception, unwrap
				// its payload, and hand it to onError.
				haxe.lang.Exceptions.exception = e;
				
				object ex = e;
				if (ex is haxe.lang.HaxeException)
				{
					ex = ((haxe.lang.HaxeException)e).obj;
				}
				
				object error = ex;
				onError.__hx_invoke1_o(0d, error);
			}
			
			// The task is returned whether or not the try block threw.
			return result.task;
		}
		
		
		/// <summary>
		/// Builds the jumps-and-rockets target list, also over a LeagueView. It shares the same
		/// error chain of result, resultReject and onError.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Task<TargetListWithJumpsAndRocketsPresenter> createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_TargetListWithJumpsAndRocketsPresenter(Type presenterType, CancellationToken cancellationToken)
		{
			TaskCompletionSource<TargetListWithJumpsAndRocketsPresenter> result = new TaskCompletionSource<TargetListWithJumpsAndRocketsPresenter>((CancellationTokenSource)null);
			haxe.lang.Function resultReject = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_TargetListWithJumpsAndRocketsPresenter_546__Fun(result);
			haxe.lang.Function onError = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_TargetListWithJumpsAndRocketsPresenter_366__Fun(resultReject);
			try
			{
				TargetListWithJumpsAndRocketsPresenter presenter = (TargetListWithJumpsAndRocketsPresenter)this._serviceLocator.Resolve(presenterType);
				Task<LeagueView> preTask = this._uiFactory.createAndInitializeAsync<LeagueView>(presenter.getViewType(), cancellationToken).getAwaiter();
				// The first continuation holds presenter, onError and result; the second holds
				// onError only.
				AsyncCallStack.csWrap<LeagueView>(preTask).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_TargetListWithJumpsAndRocketsPresenter_33__Fun(presenter, onError, result), null, null).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_TargetListWithJumpsAndRocketsPresenter_39__Fun(onError), null, null);
			}
			catch (Exception e)
			{
				// Records the exception statically, then routes the unwrapped error to onError so
				// the caller sees it through the task.
				haxe.lang.Exceptions.exception = e;
				
				object ex = e;
				if (ex is haxe.lang.HaxeException)
				{
					ex = ((haxe.lang.HaxeException)e).obj;
				}
				
				object error = ex;
				onError.__hx_invoke1_o(0d, error);
			}
			
			return result.task;
		}
		
		
		/// <summary>
		/// Builds the playoffs target list over a LeagueView in the same asynchronous way. The
		/// league-jump, jumps-and-rockets and playoffs builders differ only in presenter class and
		/// callback objects.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Task<TargetListWithPlayoffsPresenter> createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_playoffs_TargetListWithPlayoffsPresenter(Type presenterType, CancellationToken cancellationToken)
		{
			TaskCompletionSource<TargetListWithPlayoffsPresenter> result = new TaskCompletionSource<TargetListWithPlayoffsPresenter>((CancellationTokenSource)null);
			haxe.lang.Function resultReject = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_playoffs_TargetListWithPlayoffsPresenter_546__Fun(result);
			haxe.lang.Function onError = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_playoffs_TargetListWithPlayoffsPresenter_366__Fun(resultReject);
			try
			{
				// Any exception from this resolve or cast is caught below and reported through
				// onError.
				TargetListWithPlayoffsPresenter presenter = (TargetListWithPlayoffsPresenter)this._serviceLocator.Resolve(presenterType);
				Task<LeagueView> preTask = this._uiFactory.createAndInitializeAsync<LeagueView>(presenter.getViewType(), cancellationToken).getAwaiter();
				AsyncCallStack.csWrap<LeagueView>(preTask).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_playoffs_TargetListWithPlayoffsPresenter_33__Fun(presenter, onError, result), null, null).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_playoffs_TargetListWithPlayoffsPresenter_39__Fun(onError), null, null);
			}
			catch (Exception e)
			{
				haxe.lang.Exceptions.exception = e;
				
				object ex = e;
				if (ex is haxe.lang.HaxeException)
				{
					ex = ((haxe.lang.HaxeException)e).obj;
				}
				
				object error = ex;
				// The error is passed as the object argument and not rethrown.
				onError.__hx_invoke1_o(0d, error);
			}
			
			// Callers always receive this task after the try or catch completes, and must observe
			// it to see failures.
			return result.task;
		}
	}
}
