/*
 * Turns the Android activity's pause and resume events into two signals the game can listen to.
 * The constructor creates both signals first. It then subscribes to the activity's Paused and
 * Resumed events, but only when the game view's context implements the lifecycle interface. Each
 * handler passes the matching signal's emit to TaskUtils.marshall instead of emitting directly.
 */
namespace lorvinor.service
{
	/// <summary>
	/// Tells the game when the app goes to the background and when it comes back: the activity
	/// that hosts the game view reports its pause and resume, and the signals fire on the game
	/// thread.
	/// </summary>
	public class AppStateNotificator : global::haxe.lang.HxObject, global::lorvinor.service.IAppStateNotificator, global::hxautofac.IInjectable
	{
		public AppStateNotificator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AppStateNotificator(global::Evtero.Game game)
		{
			global::lorvinor.service.AppStateNotificator.__hx_ctor_pf_service_AppStateNotificator(this, game);
		}
		
		
		public static void __hx_ctor_pf_service_AppStateNotificator(global::lorvinor.service.AppStateNotificator __hx_this, global::Evtero.Game game)
		{
			// The signals are created before subscribing, so an event that arrives right away
			// finds them ready.
			__hx_this._onGoToBackground = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._onBackFromBackground = global::momo.signals._Signal0.Signal0_Impl_._new();
			global::Poker.Mobile.Infra.Application.IActivityLifecycle<global::Android.App.Result, global::Android.Content.Intent> lifecycle = ((global::Evtero.Platform.Android.Platform) (game.Platform) ).AndroidView.Context as global::Poker.Mobile.Infra.Application.IActivityLifecycle<global::Android.App.Result, global::Android.Content.Intent>;
			// If the context does not implement the lifecycle interface, no handlers are added and
			// nothing in this class ever emits either signal.
			if (( lifecycle != null ))
			{
				// The handlers are never removed, so the activity's events keep this object
				// reachable for as long as the activity lives.
				lifecycle.Paused += __hx_this.onPaused;
				lifecycle.Resumed += __hx_this.onResumed;
			}
			
		}
		
		
		public global::momo.signals.SignalBase0 _onGoToBackground;
		
		public global::momo.signals.SignalBase0 _onBackFromBackground;
		
		public virtual global::momo.signals.SignalBase0 get_onGoToBackground()
		{
			return this._onGoToBackground;
		}
		
		
		public virtual global::momo.signals.SignalBase0 get_onBackFromBackground()
		{
			return this._onBackFromBackground;
		}
		
		
		public virtual void onPaused()
		{
			global::evtero.ext.TaskUtils.marshall(new global::haxe.lang.Closure(this._onGoToBackground, "emit", 1125490259));
		}
		
		
		public virtual void onResumed()
		{
			global::evtero.ext.TaskUtils.marshall(new global::haxe.lang.Closure(this._onBackFromBackground, "emit", 1125490259));
		}
		
		
	}
}
