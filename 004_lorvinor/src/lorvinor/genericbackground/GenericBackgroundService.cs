/*
 * Service that creates the generic background presenter through the presenter factory.
 * showGenericBackground returns an already finished task once a presenter exists. Otherwise it
 * starts creation and chains the showGenericBackground_38 function, which receives this service,
 * onto it.
 */
namespace lorvinor.genericbackground
{
	/// <summary>
	/// The game's one generic background, under everything on the game's canvas; it is made the
	/// first time it is asked for and stays.
	/// </summary>
	public class GenericBackgroundService : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public GenericBackgroundService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GenericBackgroundService(global::lorvinor.presenters.PresenterFactory presenterFactory, global::Evtero.Game game)
		{
			global::lorvinor.genericbackground.GenericBackgroundService.__hx_ctor_pf_genericbackground_GenericBackgroundService(this, presenterFactory, game);
		}
		
		
		public static void __hx_ctor_pf_genericbackground_GenericBackgroundService(global::lorvinor.genericbackground.GenericBackgroundService __hx_this, global::lorvinor.presenters.PresenterFactory presenterFactory, global::Evtero.Game game)
		{
			__hx_this._presenterFactory = presenterFactory;
			__hx_this._game = game;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::Evtero.Game _game;
		
		/// <summary>
		/// Null until it is set after creation; once it is set, showGenericBackground does no
		/// further work.
		/// </summary>
		public global::lorvinor.genericbackground.GenericBackgroundPresenter _presenter;
		
		public virtual global::hxasync.Task<global::Unit> showGenericBackground(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			if (( this._presenter != null ))
			{
				// An already completed Unit task that carries the caller's token.
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), cancellationToken);
			}
			
			// While _presenter is still null, each call starts a creation of its own.
			return this._presenterFactory.createAndInitializeAsync_heat_views_common_commonPopups_SceneGenericBackgroundView_pf_genericbackground_GenericBackgroundPresenter(typeof(global::lorvinor.genericbackground.GenericBackgroundPresenter), cancellationToken).continueWith<global::Unit>(new global::lorvinor.genericbackground.GenericBackgroundService_showGenericBackground_38__Fun(this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
	}
}
