/*
 * Drives the playoffs schedule popup through its lifecycle. onInitializeAsync asks the presenter
 * factory for an initialized PlayoffsSchedulePopupPresenter, onStart calls show to display that
 * presenter's popup in the view context, and onDispose disposes the presenter. setup is where data
 * comes in: it pushes benefits, playoff config and hall-of-fame entries into the presenter, then
 * picks one of three schedule layouts from the schedule array and PlayoffsConfig. Each
 * asynchronous method builds a TaskCompletionSource with close and error functions, chains two
 * continuations on the awaited task, and sends any synchronous exception into the same error
 * function.
 */
using System;


namespace lorvinor.leagues.playoffs.schedule {
    public class PlayoffsSchedulePopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable {
        public PlayoffsSchedulePopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig playoffsConfig) {
            this._presenterFactory = presenterFactory;
            this._playoffsConfig = playoffsConfig;
        }
        
        
        /// <summary>
        /// Used once, in onInitializeAsync, to create and initialize the popup presenter.
        /// </summary>
        public global::lorvinor.presenters.PresenterFactory _presenterFactory;
        
        /// <summary>
        /// Read in setup to choose between real timestamps with a formatted prize pool and
        /// server-supplied texts.
        /// </summary>
        public global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig _playoffsConfig;
        
        /// <summary>
        /// Read by show, setup and onDispose. No method in this class assigns it directly, so it
        /// must be set before any of them run.
        /// </summary>
        public global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter _popupPresenter;
        
        /// <summary>
        /// Completes the returned task through __hx_tcs15. The factory's task is awaited, and the
        /// first continuation receives this controller (_gthis), the error and close functions and
        /// the completion source to handle the presenter result. The second continuation gets only
        /// the error function, so a fault in the chain reaches the same error path.
        /// </summary>
        public override global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellationToken) {
            global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController _gthis = this;
            global::hxasync.TaskCompletionSource<global::Unit> __hx_tcs15 = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
            // The 546 function fails __hx_tcs15 with whatever value it is given, and the error
            // function at 366 is built around it.
            global::haxe.lang.Function __hx_tce_close15 = ((global::haxe.lang.Function) (new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onInitializeAsync_546__Fun(__hx_tcs15)) );
            global::haxe.lang.Function __hx_tce_error15 = ((global::haxe.lang.Function) (new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onInitializeAsync_366__Fun(__hx_tce_close15)) );
            try {
                // The presenter's Type and the caller's cancellationToken are passed to the
                // factory, which returns a task for the ready presenter.
                global::hxasync.Task<global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter> __hx_async_onInitializeAsync = this._presenterFactory.createAndInitializePopupAsync_Unit_heat_views_ext_playoffs_schedule_ScenePlayoffsScheduleView_pf_leagues_playoffs_schedule_PlayoffsSchedulePopupPresenter(typeof(global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter), cancellationToken).getAwaiter();
                global::hxasync.tools.AsyncCallStack.csWrap(__hx_async_onInitializeAsync).continueWith<object>(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onInitializeAsync_33__Fun(_gthis, __hx_tce_error15, __hx_tcs15, __hx_tce_close15), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onInitializeAsync_39__Fun(__hx_tce_error15), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (global::System.Exception __hx_e) {
                // A synchronous throw is recorded in haxe.lang.Exceptions.exception and unwrapped
                // from HaxeException to its payload obj when wrapped. It is then handed to the
                // error function with 0 as the numeric argument instead of escaping the method.
                global::haxe.lang.Exceptions.exception = __hx_e;
                {
                    object exc = ((object) (__hx_e) );
                    if (( exc is global::haxe.lang.HaxeException )) {
                        exc = ((global::haxe.lang.HaxeException) (__hx_e) ).obj;
                    }
                    object dyn = exc;
                    __hx_tce_error15.__hx_invoke1_o(((double) (0) ), dyn);
                }
            }
            // The task is returned at once and settles only when a continuation or the error path
            // completes __hx_tcs15.
            return __hx_tcs15.task;
        }
        
        
        /// <summary>
        /// Returns no task, so a failure of show goes to the error function built here rather than
        /// back to the caller of onStart.
        /// </summary>
        public override void onStart() {
            global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController _gthis = this;
            // The close function for onStart is cached in the static __hx_current field. It is
            // created on the first call and reused by every later call, across all controller
            // instances.
            global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onStart_535__Fun __hx_close_fun16;
            if (( global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onStart_535__Fun.__hx_current == null )) {
                __hx_close_fun16 = new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onStart_535__Fun();
                global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onStart_535__Fun.__hx_current = __hx_close_fun16;
            }
            else {
                __hx_close_fun16 = global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onStart_535__Fun.__hx_current;
            }
            global::haxe.lang.Function __hx_tce_close16 = ((global::haxe.lang.Function) (__hx_close_fun16) );
            global::haxe.lang.Function __hx_tce_error16 = ((global::haxe.lang.Function) (new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onStart_366__Fun(__hx_tce_close16)) );
            try {
                // show reads _popupPresenter.popup, so onStart depends on onInitializeAsync having
                // produced the presenter.
                global::hxasync.Task<global::Unit> __hx_async_onStart = this.show().getAwaiter();
                global::hxasync.tools.AsyncCallStack.csWrap(__hx_async_onStart).continueWith<object>(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onStart_33__Fun(_gthis, __hx_tce_error16), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_onStart_39__Fun(__hx_tce_error16), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (global::System.Exception __hx_e) {
                global::haxe.lang.Exceptions.exception = __hx_e;
                {
                    object exc1 = ((object) (__hx_e) );
                    if (( exc1 is global::haxe.lang.HaxeException )) {
                        exc1 = ((global::haxe.lang.HaxeException) (__hx_e) ).obj;
                    }
                    object exc2 = exc1;
                    __hx_tce_error16.__hx_invoke1_o(((double) (0) ), exc2);
                }
            }
        }
        
        
        /// <summary>
        /// Nothing to stop here; show already passes get_stopToken() to the view context.
        /// </summary>
        public override void onStop() {
        }
        
        
        /// <summary>
        /// Disposing the presenter unhooks the button and event handlers it attached in onInit and
        /// detaches its child views.
        /// </summary>
        public override void onDispose() {
            this._popupPresenter.Dispose();
        }
        
        
        /// <summary>
        /// Displays the presenter's popup through viewContext.show with the controller's stop
        /// token, no showing behavior and an explicit false flag wrapped in Null&lt;bool&gt;.
        /// </summary>
        public virtual global::hxasync.Task<global::Unit> show() {
            global::hxasync.TaskCompletionSource<global::Unit> __hx_tcs17 = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
            global::haxe.lang.Function __hx_tce_close17 = ((global::haxe.lang.Function) (new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_show_546__Fun(__hx_tcs17)) );
            global::haxe.lang.Function __hx_tce_error17 = ((global::haxe.lang.Function) (new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_show_366__Fun(__hx_tce_close17)) );
            try {
                // The operation result goes to the first continuation, which holds __hx_tcs17 to
                // settle the returned task.
                global::hxasync.Task<global::core.OperationResult<global::Unit>> __hx_async_show = this.viewContext.show<global::Unit>(this._popupPresenter.popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), new global::haxe.lang.Null<bool>(false, true)).getAwaiter();
                global::hxasync.tools.AsyncCallStack.csWrap(__hx_async_show).continueWith<object>(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_show_33__Fun(__hx_tce_error17, __hx_tcs17), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController_show_39__Fun(__hx_tce_error17), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (global::System.Exception __hx_e) {
                global::haxe.lang.Exceptions.exception = __hx_e;
                {
                    object exc = ((object) (__hx_e) );
                    if (( exc is global::haxe.lang.HaxeException )) {
                        exc = ((global::haxe.lang.HaxeException) (__hx_e) ).obj;
                    }
                    object dyn = exc;
                    __hx_tce_error17.__hx_invoke1_o(((double) (0) ), dyn);
                }
            }
            return __hx_tcs17.task;
        }
        
        
        /// <summary>
        /// benefits must be non-null because its fields are read directly. A null playoffConfig, or
        /// a null or short hallOfFame, is handled inside the presenter by disabling the matching
        /// button.
        /// </summary>
        public virtual void setup(global::Array<object> schedule, global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto benefits, global::lorvinor.config.PlayoffConfigResponseDTO playoffConfig, global::Array<object> hallOfFame) {
            this._popupPresenter.setupBenefits(benefits.giftMultiplier, benefits.giftsLimit, benefits.leagueStoreMultiplier, benefits.specialBonusMultiplier);
            this._popupPresenter.setupConfig(playoffConfig);
            this._popupPresenter.setupHallOfFame(hallOfFame);
            // An empty schedule shows the coming-soon layout. Otherwise only the first element is
            // used, as the next event.
            if (( schedule.length == 0 )) {
                this._popupPresenter.setupScheduleWithComingSoon();
            }
            else {
                global::lorvinor.leagueservice.data.playoff.PlayoffSettingsDto nextEvent = ((global::lorvinor.leagueservice.data.playoff.PlayoffSettingsDto) (schedule[0]) );
                double utcTs = global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp();
                // Inclusive at both ends: with startDate 1000 and endDate 2000, a current
                // timestamp of 1000 or 2000 gives true, while 999 or 2001 gives false.
                bool isAlreadyStarted = ( ( utcTs <= nextEvent.endDate ) && ( utcTs >= nextEvent.startDate ) );
                // When the flag is on, the presenter formats the start and end timestamps and
                // finalInitialPrizePool itself. Otherwise it shows playoffPeriodText and
                // playoffGuaranteedPrizePool as given, upper-cased.
                if (this._playoffsConfig.get_playoffScheduleShowRealData()) {
                    this._popupPresenter.setupScheduleWithData(nextEvent.startDate, nextEvent.endDate, nextEvent.finalInitialPrizePool, isAlreadyStarted);
                }
                else {
                    this._popupPresenter.setupScheduleWithDynamicTexts(nextEvent.playoffPeriodText, nextEvent.playoffGuaranteedPrizePool, isAlreadyStarted);
                }
            }
        }
    }
}
