/*
 * Runs the league info popup. onInitialize resolves the popup presenter from the container, builds
 * its view through the UI factory and hands the presenter the view, its content manager and the
 * sound controller. onStart shows the presenter's popup in viewContext and chains two
 * continuations that either complete the controller or send an error to one shared error function,
 * also used by the catch. onDispose disposes the presenter. onInitialize must run before onStart
 * and onDispose, since both read _popupPresenter.
 */
namespace heat.leagueinfo {
	/// <summary>
	/// Shows the league info popup in its view context when it starts and ends when the popup is
	/// closed.
	/// </summary>
	public class LeagueInfoPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable {
		public LeagueInfoPopupController(global::britevex.shared.UIFactory uiFactory, global::Autofac.IComponentContext componentContext, global::lorvinor.sound.SoundController soundController) {
			this._uiFactory = uiFactory;
			this._componentContext = componentContext;
			this._soundController = soundController;
		}
		
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::Autofac.IComponentContext _componentContext;
		
		public global::lorvinor.sound.SoundController _soundController;
		
		public global::heat.leagueinfo.presenters.LeagueInfoPopupPresenter _popupPresenter;
		
		public override void onInitialize() {
			// Resolved here rather than injected; onStart and onDispose rely on it being set.
			this._popupPresenter = ((global::heat.leagueinfo.presenters.LeagueInfoPopupPresenter) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.leagueinfo.presenters.LeagueInfoPopupPresenter))) );
			// The view type comes from the presenter, and the result is used as a
			// SceneLeagueInfoView.
			global::heat.views.ext.leagueInfoDivisions.SceneLeagueInfoView view = this._uiFactory.createAndInitialize<global::heat.views.ext.leagueInfoDivisions.SceneLeagueInfoView>(this._popupPresenter.getViewType());
			this._popupPresenter.init(view, view.contentManager, this._soundController);
		}
		
		
		/// <summary>
		/// Nobody awaits the start, so an error of the show ends up logged.
		/// </summary>
		public override void onStart() {
			global::heat.leagueinfo.LeagueInfoPopupController _gthis = this;
			global::heat.leagueinfo.LeagueInfoPopupController_onStart_535__Fun __hx_close_fun;
			// One onStart_535 function is shared through its static __hx_current, made on first
			// use and reused by every later call.
			if (( global::heat.leagueinfo.LeagueInfoPopupController_onStart_535__Fun.__hx_current == null )) {
				__hx_close_fun = new global::heat.leagueinfo.LeagueInfoPopupController_onStart_535__Fun();
				global::heat.leagueinfo.LeagueInfoPopupController_onStart_535__Fun.__hx_current = __hx_close_fun;
			}
			else {
				__hx_close_fun = global::heat.leagueinfo.LeagueInfoPopupController_onStart_535__Fun.__hx_current;
			}
			
			// Both continuations and the catch below send errors to __hx_tce_error, so a failure
			// thrown at once and one reported by the task end in the same place.
			global::haxe.lang.Function __hx_tce_error = ((global::haxe.lang.Function) (new global::heat.leagueinfo.LeagueInfoPopupController_onStart_366__Fun(__hx_close_fun)) );
			try {
				// The show is bound to this controller's stop token; the last argument passes an
				// explicit false.
				global::hxasync.Task<global::core.OperationResult<global::Unit>> __hx_async_show = this.viewContext.show<global::Unit>(this._popupPresenter.popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), new global::haxe.lang.Null<bool>(false, true)).getAwaiter();
				// The first continuation completes the controller or reports the task's error; the
				// second reports a fault raised inside the first.
				global::hxasync.tools.AsyncCallStack.csWrap(__hx_async_show).continueWith<object>(new global::heat.leagueinfo.LeagueInfoPopupController_onStart_33__Fun(_gthis, __hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::heat.leagueinfo.LeagueInfoPopupController_onStart_39__Fun(__hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception __hx_e) {
				// Keeps the exception in Exceptions.exception, then unwraps a HaxeException so the
				// handler gets the thrown value rather than its wrapper.
				global::haxe.lang.Exceptions.exception = __hx_e;
				object exc = ((object) (__hx_e) );
				if (( exc is global::haxe.lang.HaxeException )) {
					exc = ((global::haxe.lang.HaxeException) (__hx_e) ).obj;
				}
				
				__hx_tce_error.__hx_invoke1_o(0.0, exc);
			}
			
		}
		
		
		public override void onDispose() {
			// Disposing the presenter unhooks the popup's buttons and disposes all of its pages.
			this._popupPresenter.Dispose();
		}
		
		
	}
}
