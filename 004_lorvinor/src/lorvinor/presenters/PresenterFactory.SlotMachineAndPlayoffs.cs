/*
 * Builds presenters for the slot machine, playoffs, profile, background and system popups by
 * resolving each one from the Autofac container in _serviceLocator and pairing it with a view. The
 * methods follow three patterns. Synchronous profile builders create the view through _uiFactory
 * and call init with the view's content manager and a SoundController. createWithView builders
 * attach a view the caller supplies through initWithView. Asynchronous builders request the view
 * from _uiFactory and return the task of an hxasync TaskCompletionSource whose completion is left
 * to function objects built around it. Where a view is created, the presenter is resolved first
 * because its getViewType() decides which view is built.
 */
using System;
using Autofac;
using heat.views.ext.playoffs.schedule;
using heat.views.ext.playoffs.win;
using heat.views.common.commonPopups;
using heat.views.ext.slotMachine.paytableV2;
using heat.views.ext.slotMachine.slot;
using heat.views.lobby.games;
using heat.views.lobby.popups.profile;
using hxasync;
using hxasync.cancellation;
using haxe.lang;
using lorvinor.gametable.slotMachine.paytable.views;
using lorvinor.gametable.slotMachine.slotGame.cheats;
using lorvinor.gametable.slotMachine.slotGame.reels.views;
using lorvinor.gametable.slotMachine.slotGame.views;
using lorvinor.gametable.slotMachine.views;
using lorvinor.genericbackground;
using lorvinor.leagues.playoffs.schedule;
using lorvinor.leagues.playoffs.trophy;
using lorvinor.profile;
using lorvinor.presenters.popup;
using lorvinor.presenters.popup.update;
using lorvinor.sound;
using lorvinor.targetlist.profilepopup;

namespace lorvinor.presenters
{
	public partial class PresenterFactory : global::hxautofac.IInjectable
	{
		/// <summary>
		/// Builds a JumpNowProfilePopupPresenter with a newly created SceneProfileView, all
		/// synchronously and with no try block. A failure in resolution, the cast, view creation or
		/// init reaches the caller as a plain exception. The method returns the presenter itself,
		/// not a ProfilePopupResult, so the caller decides how the popup is shown and awaited.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual JumpNowProfilePopupPresenter createAndInitializePopup_pf_profile_ProfilePopupResult_heat_views_lobby_popups_profile_SceneProfileView_pf_targetlist_profilepopup_JumpNowProfilePopupPresenter(global::System.Type presenterType)
		{
			// presenterType is resolved as given, so any type registered in the container can be
			// built. The cast then requires the instance to be a JumpNowProfilePopupPresenter;
			// otherwise InvalidCastException is thrown. An unregistered type makes Autofac throw
			// before any view exists.
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.targetlist.profilepopup.JumpNowProfilePopupPresenter presenter = ( (global::lorvinor.targetlist.profilepopup.JumpNowProfilePopupPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			// The view type is asked of the presenter, so the presenter must be resolved before
			// the view can be created. Swapping these two steps would leave nothing to pass to
			// createAndInitialize.
			global::heat.views.lobby.popups.profile.SceneProfileView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.profile.SceneProfileView>(presenter.getViewType());
			global::Autofac.IComponentContext components1 = this._serviceLocator;
			// SoundController is looked up in the same container on every call. Whether successive
			// presenters share one instance depends on how it is registered, not on this method.
			global::System.Type T = typeof(global::lorvinor.sound.SoundController);
			global::lorvinor.sound.SoundController soundController = ( (global::lorvinor.sound.SoundController) (global::Autofac.ResolutionExtensions.Resolve(components1, T)) );
			// The content manager passed to init is the view's own, so init can only run once the
			// view exists. Arguments go in the order view, content manager, sound controller.
			global::Evtero.Content.IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view, contentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Asynchronous builder for the playoffs trophy popup. It returns at once with
		/// completionSource.task, and everything that needs the created view runs in continuations.
		/// Presenter resolution still happens synchronously, before the method returns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Task<PlayoffsTrophyWonPopupPresenter> createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_win_SceneWinView_pf_leagues_playoffs_trophy_PlayoffsTrophyWonPopupPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// self is captured so the first continuation can reach this factory. Only the popup
			// variants pass it; the plain createAndInitializeAsync variants further down do not.
			global::lorvinor.presenters.PresenterFactory self = this;
			// The completion source is built with a null CancellationTokenSource, so it is not
			// tied to cancellationToken. The token only reaches the view-creation step.
			global::hxasync.TaskCompletionSource<lorvinor.leagues.playoffs.trophy.PlayoffsTrophyWonPopupPresenter> completionSource = new global::hxasync.TaskCompletionSource<lorvinor.leagues.playoffs.trophy.PlayoffsTrophyWonPopupPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			// Besides the first continuation, failCompletion is the only object given
			// completionSource. Any completion of the returned task must therefore come from one
			// of those two.
			global::haxe.lang.Function failCompletion = new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_win_SceneWinView_pf_leagues_playoffs_trophy_PlayoffsTrophyWonPopupPresenter_546__Fun(completionSource);
			// handleError is built around failCompletion. It is the single error route shared by
			// the catch block below and both continuations.
			global::haxe.lang.Function handleError = new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_win_SceneWinView_pf_leagues_playoffs_trophy_PlayoffsTrophyWonPopupPresenter_366__Fun(failCompletion);
			try
			{
				// Anything thrown from here to the end of the try block is caught and passed to
				// handleError instead of escaping to the caller. That includes an unregistered
				// presenterType, a failed cast, or a synchronous throw from
				// createAndInitializeAsync.
				global::Autofac.IComponentContext components = this._serviceLocator;
				global::lorvinor.leagues.playoffs.trophy.PlayoffsTrophyWonPopupPresenter presenter = ( (global::lorvinor.leagues.playoffs.trophy.PlayoffsTrophyWonPopupPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
				// The presenter's getViewType() picks the view to build, and cancellationToken is
				// forwarded here and nowhere else. Cancelling cannot undo a presenter that was
				// already resolved above.
				global::hxasync.Task<heat.views.ext.playoffs.win.SceneWinView> viewTask = this._uiFactory.createAndInitializeAsync<heat.views.ext.playoffs.win.SceneWinView>(presenter.getViewType(), cancellationToken).getAwaiter();
				// The first continuation receives the presenter, this factory, handleError and
				// completionSource, so it is where the created view can meet the presenter. The
				// second continuation is chained onto the task returned by the first and holds
				// only handleError, so it is ordered after the first. csWrap wraps the view task
				// before either continuation is attached.
				global::hxasync.tools.AsyncCallStack.csWrap<heat.views.ext.playoffs.win.SceneWinView>(viewTask).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_win_SceneWinView_pf_leagues_playoffs_trophy_PlayoffsTrophyWonPopupPresenter_33__Fun(presenter, self, handleError, completionSource), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_win_SceneWinView_pf_leagues_playoffs_trophy_PlayoffsTrophyWonPopupPresenter_39__Fun(handleError), null, null);
			}
			catch (global::System.Exception ex)
			{
				// The caught exception is stored in the static haxe.lang.Exceptions.exception
				// before handling, overwriting any value already held there.
				global::haxe.lang.Exceptions.exception = ex;
				object erra = ex;
				// A HaxeException carries a thrown Haxe value in obj. Unwrapping it hands
				// handleError the thrown value itself, while any other exception is passed as the
				// .NET exception object.
				if (erra is global::haxe.lang.HaxeException)
				{
					erra = ( (global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				object e = erra;
				// The error goes in the object argument of this invoke form, with 0 in its leading
				// double parameter.
				handleError.__hx_invoke1_o(( (double) (0) ), e);
			}
			
			// In the normal case the task is returned before the view exists. It is also returned
			// after the catch ran, so none of the try block's steps ever throws synchronously to
			// the caller.
			return completionSource.task;
		}
		
		
		/// <summary>
		/// Same flow as the trophy popup builder above, for the playoffs schedule popup with a
		/// ScenePlayoffsScheduleView. The ordering, the null CancellationTokenSource and the error
		/// route are identical.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Task<PlayoffsSchedulePopupPresenter> createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_schedule_ScenePlayoffsScheduleView_pf_leagues_playoffs_schedule_PlayoffsSchedulePopupPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// Captured for the first continuation, as in the other popup variants.
			global::lorvinor.presenters.PresenterFactory self = this;
			global::hxasync.TaskCompletionSource<lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter> completionSource = new global::hxasync.TaskCompletionSource<lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			global::haxe.lang.Function failCompletion = new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_schedule_ScenePlayoffsScheduleView_pf_leagues_playoffs_schedule_PlayoffsSchedulePopupPresenter_546__Fun(completionSource);
			global::haxe.lang.Function handleError = new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_schedule_ScenePlayoffsScheduleView_pf_leagues_playoffs_schedule_PlayoffsSchedulePopupPresenter_366__Fun(failCompletion);
			try
			{
				global::Autofac.IComponentContext components = this._serviceLocator;
				global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter presenter = ( (global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
				// The view type again comes from the already resolved presenter, and only this
				// request sees cancellationToken.
				global::hxasync.Task<heat.views.ext.playoffs.schedule.ScenePlayoffsScheduleView> viewTask = this._uiFactory.createAndInitializeAsync<heat.views.ext.playoffs.schedule.ScenePlayoffsScheduleView>(presenter.getViewType(), cancellationToken).getAwaiter();
				// This method constructs its own continuation classes. The first receives
				// presenter, self, handleError and completionSource; the second receives only
				// handleError.
				global::hxasync.tools.AsyncCallStack.csWrap<heat.views.ext.playoffs.schedule.ScenePlayoffsScheduleView>(viewTask).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_schedule_ScenePlayoffsScheduleView_pf_leagues_playoffs_schedule_PlayoffsSchedulePopupPresenter_33__Fun(presenter, self, handleError, completionSource), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_schedule_ScenePlayoffsScheduleView_pf_leagues_playoffs_schedule_PlayoffsSchedulePopupPresenter_39__Fun(handleError), null, null);
			}
			catch (global::System.Exception ex)
			{
				// Same error capture as in the trophy builder: the exception is stored globally
				// and then unwrapped when it is a HaxeException.
				global::haxe.lang.Exceptions.exception = ex;
				object erra = ex;
				if (erra is global::haxe.lang.HaxeException)
				{
					erra = ( (global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				object e = erra;
				handleError.__hx_invoke1_o(( (double) (0) ), e);
			}
			
			// Returned on both the normal path and the catch path.
			return completionSource.task;
		}
		
		
		/// <summary>
		/// Attaches a caller-supplied SceneView to a newly resolved SlotMachineContainerPresenter.
		/// No view is created here, and initWithView gets only the view, with no content manager or
		/// sound controller. Exceptions from Resolve, the cast or initWithView reach the caller
		/// directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotMachineContainerPresenter createWithView_pf_gametable_slotMachine_views_SlotMachineContainerView_pf_gametable_slotMachine_views_SlotMachineContainerPresenter(global::System.Type presenterType, global::heat.views.lobby.games.SceneView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter presenter = ( (global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			// The view is used as given; this method does not compare it with
			// presenter.getViewType().
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Same pattern as the container builder, here for SlotButtonPresenter, also taking the
		/// lobby SceneView type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotButtonPresenter createWithView_pf_gametable_slotMachine_views_SlotButtonView_pf_gametable_slotMachine_views_SlotButtonPresenter(global::System.Type presenterType, global::heat.views.lobby.games.SceneView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.views.SlotButtonPresenter presenter = ( (global::lorvinor.gametable.slotMachine.views.SlotButtonPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			// initWithView receives the same view object the caller passed in.
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Asynchronous variant without self: the first continuation gets only presenter,
		/// handleError and completionSource, so it is not handed this factory. Otherwise it matches
		/// the trophy popup flow, including the catch block that routes synchronous failures to
		/// handleError.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Task<SlotGamePaytablePresenter> createAndInitializeAsync_heat_views_ext_slotMachine_paytableV2_ScenePaytableView_pf_gametable_slotMachine_paytable_views_SlotGamePaytablePresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// As elsewhere, the completion source has no CancellationTokenSource of its own.
			global::hxasync.TaskCompletionSource<lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter> completionSource = new global::hxasync.TaskCompletionSource<lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			global::haxe.lang.Function failCompletion = new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_paytableV2_ScenePaytableView_pf_gametable_slotMachine_paytable_views_SlotGamePaytablePresenter_546__Fun(completionSource);
			global::haxe.lang.Function handleError = new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_paytableV2_ScenePaytableView_pf_gametable_slotMachine_paytable_views_SlotGamePaytablePresenter_366__Fun(failCompletion);
			try
			{
				global::Autofac.IComponentContext components = this._serviceLocator;
				global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter presenter = ( (global::lorvinor.gametable.slotMachine.paytable.views.SlotGamePaytablePresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
				// The paytable view type is chosen by the presenter, and only this call receives
				// cancellationToken.
				global::hxasync.Task<heat.views.ext.slotMachine.paytableV2.ScenePaytableView> viewTask = this._uiFactory.createAndInitializeAsync<heat.views.ext.slotMachine.paytableV2.ScenePaytableView>(presenter.getViewType(), cancellationToken).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<heat.views.ext.slotMachine.paytableV2.ScenePaytableView>(viewTask).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_paytableV2_ScenePaytableView_pf_gametable_slotMachine_paytable_views_SlotGamePaytablePresenter_33__Fun(presenter, handleError, completionSource), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_paytableV2_ScenePaytableView_pf_gametable_slotMachine_paytable_views_SlotGamePaytablePresenter_39__Fun(handleError), null, null);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object erra = ex;
				if (erra is global::haxe.lang.HaxeException)
				{
					erra = ( (global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				object e = erra;
				handleError.__hx_invoke1_o(( (double) (0) ), e);
			}
			
			// completionSource.task is returned on both paths, so failures before the
			// continuations are attached show up only through handleError.
			return completionSource.task;
		}
		
		
		/// <summary>
		/// Builds the SlotMachinePresenter around a SceneSlotMachineView created asynchronously.
		/// The createWithView builders below for totals, jackpot, reels, balance, spin, win and bet
		/// also take a SceneSlotMachineView, so such a view has to exist before those parts can be
		/// attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Task<SlotMachinePresenter> createAndInitializeAsync_heat_views_ext_slotMachine_slot_SceneSlotMachineView_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::hxasync.TaskCompletionSource<lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter> completionSource = new global::hxasync.TaskCompletionSource<lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			global::haxe.lang.Function failCompletion = new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_slot_SceneSlotMachineView_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter_546__Fun(completionSource);
			global::haxe.lang.Function handleError = new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_slot_SceneSlotMachineView_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter_366__Fun(failCompletion);
			try
			{
				global::Autofac.IComponentContext components = this._serviceLocator;
				global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter presenter = ( (global::lorvinor.gametable.slotMachine.slotGame.views.SlotMachinePresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
				global::hxasync.Task<heat.views.ext.slotMachine.slot.SceneSlotMachineView> viewTask = this._uiFactory.createAndInitializeAsync<heat.views.ext.slotMachine.slot.SceneSlotMachineView>(presenter.getViewType(), cancellationToken).getAwaiter();
				// No self is passed here either. The two continuations follow the same order as in
				// the other async builders.
				global::hxasync.tools.AsyncCallStack.csWrap<heat.views.ext.slotMachine.slot.SceneSlotMachineView>(viewTask).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_slot_SceneSlotMachineView_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter_33__Fun(presenter, handleError, completionSource), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_slotMachine_slot_SceneSlotMachineView_pf_gametable_slotMachine_slotGame_views_SlotMachinePresenter_39__Fun(handleError), null, null);
			}
			catch (global::System.Exception ex)
			{
				// Any exception thrown while resolving or starting view creation ends up here and
				// is forwarded, unwrapped if it is a HaxeException.
				global::haxe.lang.Exceptions.exception = ex;
				object erra = ex;
				if (erra is global::haxe.lang.HaxeException)
				{
					erra = ( (global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				object e = erra;
				handleError.__hx_invoke1_o(( (double) (0) ), e);
			}
			
			// The caller gets this task even if resolution failed.
			return completionSource.task;
		}
		
		
		/// <summary>
		/// Resolves SlotGameTotalWinPresenter and binds it to an existing SceneSlotMachineView
		/// through initWithView. There is no try block, so a failure throws to the caller.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotGameTotalWinPresenter createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameTotalWinView_pf_gametable_slotMachine_slotGame_views_SlotGameTotalWinPresenter(global::System.Type presenterType, global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter presenter = ( (global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// As above, for SlotJackpotPresenter. The view parameter is typed as SceneSlotMachineView
		/// rather than a jackpot-specific view type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotJackpotPresenter createWithView_pf_gametable_slotMachine_slotGame_views_SlotJackpotView_pf_gametable_slotMachine_slotGame_views_SlotJackpotPresenter(global::System.Type presenterType, global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter presenter = ( (global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Binds SlotGameCheatPresenter to a SceneSlotMachineView in the same way as the reels
		/// builder below. Only the resolved and returned presenter type differs.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotGameCheatPresenter createWithView_pf_gametable_slotMachine_slotGame_reels_views_SlotGameReelsContainerView_pf_gametable_slotMachine_slotGame_cheats_SlotGameCheatPresenter(global::System.Type presenterType, global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatPresenter presenter = ( (global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Resolves SlotGameReelsPresenter and passes the slot machine view straight to
		/// initWithView.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotGameReelsPresenter createWithView_pf_gametable_slotMachine_slotGame_reels_views_SlotGameReelsContainerView_pf_gametable_slotMachine_slotGame_reels_views_SlotGameReelsPresenter(global::System.Type presenterType, global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter presenter = ( (global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Same steps for SlotGameBalancePresenter; the cast fails with InvalidCastException if
		/// presenterType resolves to something else.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotGameBalancePresenter createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameBalanceView_pf_gametable_slotMachine_slotGame_views_SlotGameBalancePresenter(global::System.Type presenterType, global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBalancePresenter presenter = ( (global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBalancePresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Same steps for SlotGameSpinButtonPresenter, with no view lookup and no sound controller.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotGameSpinButtonPresenter createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameSpinButtonView_pf_gametable_slotMachine_slotGame_views_SlotGameSpinButtonPresenter(global::System.Type presenterType, global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameSpinButtonPresenter presenter = ( (global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameSpinButtonPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Same steps for SlotGameWinPresenter; the presenter is returned already bound to the
		/// view.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotGameWinPresenter createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameWinView_pf_gametable_slotMachine_slotGame_views_SlotGameWinPresenter(global::System.Type presenterType, global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameWinPresenter presenter = ( (global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameWinPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Same steps for SlotGameBetPresenter, the last of the slot machine part builders taking a
		/// SceneSlotMachineView.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SlotGameBetPresenter createWithView_pf_gametable_slotMachine_slotGame_views_SlotGameBetView_pf_gametable_slotMachine_slotGame_views_SlotGameBetPresenter(global::System.Type presenterType, global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBetPresenter presenter = ( (global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameBetPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Same steps as the JumpNowProfilePopupPresenter builder, but with a SceneProfileLeftView
		/// and a ProfilePopupPresenter. It also resolves SoundController on each call and lets
		/// failures throw directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual ProfilePopupPresenter createAndInitializePopup_pf_profile_ProfilePopupResult_heat_views_lobby_popups_profile_SceneProfileLeftView_pf_profile_ProfilePopupPresenter(global::System.Type presenterType)
		{
			global::Autofac.IComponentContext components = this._serviceLocator;
			global::lorvinor.profile.ProfilePopupPresenter presenter = ( (global::lorvinor.profile.ProfilePopupPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
			// createAndInitialize returns the view directly, so this builder finishes only once
			// the view exists, unlike the async builders.
			global::heat.views.lobby.popups.profile.SceneProfileLeftView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.profile.SceneProfileLeftView>(presenter.getViewType());
			global::Autofac.IComponentContext components1 = this._serviceLocator;
			global::System.Type T = typeof(global::lorvinor.sound.SoundController);
			global::lorvinor.sound.SoundController soundController = ( (global::lorvinor.sound.SoundController) (global::Autofac.ResolutionExtensions.Resolve(components1, T)) );
			global::Evtero.Content.IHierarchicContentManager contentManager = view.contentManager;
			// init has to come after view creation, since its second argument is read from the
			// view.
			presenter.init(view, contentManager, soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// Background variant of the async flow, without self. The returned task is typed to
		/// GenericBackgroundPresenter and depends on completionSource being completed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Task<GenericBackgroundPresenter> createAndInitializeAsync_heat_views_common_commonPopups_SceneGenericBackgroundView_pf_genericbackground_GenericBackgroundPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::hxasync.TaskCompletionSource<lorvinor.genericbackground.GenericBackgroundPresenter> completionSource = new global::hxasync.TaskCompletionSource<lorvinor.genericbackground.GenericBackgroundPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			global::haxe.lang.Function failCompletion = new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_common_commonPopups_SceneGenericBackgroundView_pf_genericbackground_GenericBackgroundPresenter_546__Fun(completionSource);
			global::haxe.lang.Function handleError = new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_common_commonPopups_SceneGenericBackgroundView_pf_genericbackground_GenericBackgroundPresenter_366__Fun(failCompletion);
			try
			{
				global::Autofac.IComponentContext components = this._serviceLocator;
				global::lorvinor.genericbackground.GenericBackgroundPresenter presenter = ( (global::lorvinor.genericbackground.GenericBackgroundPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
				// A SceneGenericBackgroundView is requested using the presenter's own view type,
				// with cancellationToken forwarded.
				global::hxasync.Task<heat.views.common.commonPopups.SceneGenericBackgroundView> viewTask = this._uiFactory.createAndInitializeAsync<heat.views.common.commonPopups.SceneGenericBackgroundView>(presenter.getViewType(), cancellationToken).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<heat.views.common.commonPopups.SceneGenericBackgroundView>(viewTask).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_common_commonPopups_SceneGenericBackgroundView_pf_genericbackground_GenericBackgroundPresenter_33__Fun(presenter, handleError, completionSource), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_common_commonPopups_SceneGenericBackgroundView_pf_genericbackground_GenericBackgroundPresenter_39__Fun(handleError), null, null);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object erra = ex;
				if (erra is global::haxe.lang.HaxeException)
				{
					erra = ( (global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				object e = erra;
				// Synchronous failures in the background builder reach the caller only through
				// handleError.
				handleError.__hx_invoke1_o(( (double) (0) ), e);
			}
			
			return completionSource.task;
		}
		
		
		/// <summary>
		/// System popup variant, which passes self to its first continuation like the playoffs
		/// popups.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Task<SystemPopupPresenter> createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_SystemPopupPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.presenters.PresenterFactory self = this;
			global::hxasync.TaskCompletionSource<lorvinor.presenters.popup.SystemPopupPresenter> completionSource = new global::hxasync.TaskCompletionSource<lorvinor.presenters.popup.SystemPopupPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			global::haxe.lang.Function failCompletion = new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_SystemPopupPresenter_546__Fun(completionSource);
			global::haxe.lang.Function handleError = new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_SystemPopupPresenter_366__Fun(failCompletion);
			try
			{
				global::Autofac.IComponentContext components = this._serviceLocator;
				global::lorvinor.presenters.popup.SystemPopupPresenter presenter = ( (global::lorvinor.presenters.popup.SystemPopupPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
				// The view is a SceneGenericPopupView, the same view type the update popup builder
				// below requests.
				global::hxasync.Task<heat.views.common.commonPopups.SceneGenericPopupView> viewTask = this._uiFactory.createAndInitializeAsync<heat.views.common.commonPopups.SceneGenericPopupView>(presenter.getViewType(), cancellationToken).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<heat.views.common.commonPopups.SceneGenericPopupView>(viewTask).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_SystemPopupPresenter_33__Fun(presenter, self, handleError, completionSource), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_SystemPopupPresenter_39__Fun(handleError), null, null);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object erra = ex;
				if (erra is global::haxe.lang.HaxeException)
				{
					erra = ( (global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				object e = erra;
				// The failure is routed through this method's own handleError, which wraps its own
				// failCompletion.
				handleError.__hx_invoke1_o(( (double) (0) ), e);
			}
			
			return completionSource.task;
		}
		
		
		/// <summary>
		/// Builds UpdateMobileClientPopupPresenter on the same SceneGenericPopupView type as the
		/// system popup. The two methods differ only in the presenter type and their continuation
		/// classes.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Task<UpdateMobileClientPopupPresenter> createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_update_UpdateMobileClientPopupPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.presenters.PresenterFactory self = this;
			global::hxasync.TaskCompletionSource<lorvinor.presenters.popup.update.UpdateMobileClientPopupPresenter> completionSource = new global::hxasync.TaskCompletionSource<lorvinor.presenters.popup.update.UpdateMobileClientPopupPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			global::haxe.lang.Function failCompletion = new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_update_UpdateMobileClientPopupPresenter_546__Fun(completionSource);
			global::haxe.lang.Function handleError = new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_update_UpdateMobileClientPopupPresenter_366__Fun(failCompletion);
			try
			{
				global::Autofac.IComponentContext components = this._serviceLocator;
				global::lorvinor.presenters.popup.update.UpdateMobileClientPopupPresenter presenter = ( (global::lorvinor.presenters.popup.update.UpdateMobileClientPopupPresenter) (global::Autofac.ResolutionExtensions.Resolve(components, presenterType)) );
				global::hxasync.Task<heat.views.common.commonPopups.SceneGenericPopupView> viewTask = this._uiFactory.createAndInitializeAsync<heat.views.common.commonPopups.SceneGenericPopupView>(presenter.getViewType(), cancellationToken).getAwaiter();
				// The first continuation receives this presenter, self, handleError and
				// completionSource; the second is chained after it with handleError alone.
				global::hxasync.tools.AsyncCallStack.csWrap<heat.views.common.commonPopups.SceneGenericPopupView>(viewTask).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_update_UpdateMobileClientPopupPresenter_33__Fun(presenter, self, handleError, completionSource), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_update_UpdateMobileClientPopupPresenter_39__Fun(handleError), null, null);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object erra = ex;
				if (erra is global::haxe.lang.HaxeException)
				{
					erra = ( (global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				object e = erra;
				handleError.__hx_invoke1_o(( (double) (0) ), e);
			}
			
			// As in every async builder here, completionSource.task is the result whether or not
			// the catch block ran.
			return completionSource.task;
		}
	}
}
