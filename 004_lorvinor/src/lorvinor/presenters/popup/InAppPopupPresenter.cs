/*
 * Shows a server-configured in-app popup whose background image comes from a URL given in
 * setupData. onInit starts a 10-second load timeout, shows a spinner and hides the close button.
 * onBackgroundLoad then either reveals the buttons and an optional countdown, or closes the popup
 * on a zero-delay timer if loading failed. Every close path unregisters the cancel handler and
 * returns an InAppPopupResult, which is CLOSED except when the action button is pressed. setupData
 * must run before the load ends or times out, because those paths read _data.
 */
using haxe.lang;
using System;
using core;
namespace lorvinor.presenters.popup{
	public class InAppPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.presenters.popup.InAppPopupResult,global::heat.views.lobby.popups.inApp.SceneInAppView>, global::hxautofac.IInjectable {
		/// <summary>
		/// These hold the same strings that closePopup and onAction pass as the user-action label.
		/// </summary>
		static InAppPopupPresenter() {
			global::lorvinor.presenters.popup.InAppPopupPresenter.IN_APP_CLICKED = "in_app_click";
			global::lorvinor.presenters.popup.InAppPopupPresenter.IN_APP_CLOSED = "in_app_close";
		}
		
		/// <summary>
		/// Subscribes to the counter's finished and update signals once, here. A started countdown
		/// then refreshes the text and closes the popup when it finishes, and dispose removes both
		/// subscriptions. _closeAllowed starts false, so cancel does nothing yet.
		/// </summary>
		public InAppPopupPresenter(global::lorvinor.PokerFriendsGame game, SpinnerOverlayFactory spinnerOverlayFactory, global::sydenor.common.network.WebImageLoader webImageLoader, global::core.INavigationStack navigationStack, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(){
			this._activeTimerTxt = default(global::Evtero.Scene.V3.BitmapTextNode);
			this._closeAllowed = false;
			this._background = new global::sydenor.common.ui.controls.WebImageSceneObject(game, webImageLoader, null);
			this._spinnerOverlay = spinnerOverlayFactory.get_spinner();
			this._navigationStack = navigationStack;
			// Cancel from the navigation stack is routed to onCancel. The handler is registered in
			// onInit and must be unregistered on every close.
			this._cancelHandler = new global::lorvinor.utils.CancellableHandler(new global::haxe.lang.Closure(this, "onCancel", 400614393));
			this._analyticsTracker = analyticsTracker;
			this._counter = new global::lorvinor.utils.SimpleCounter(((global::Evtero.Game) (game) ).FramePulse, default(global::haxe.lang.Null<double>));
			global::momo.signals.SignalBase0 finished = this._counter.onFinished;
			global::momo.signals.SignalBase0 finishedSignal = finished;
			global::haxe.lang.Function handler = new global::haxe.lang.Closure(this, "onTimerEnded", 1506758900);
			finishedSignal.add(handler);
			{
				global::momo.signals.SignalBase1<double> update = this._counter.onUpdate;
				global::momo.signals.SignalBase1<double> updateSignal = update;
				global::haxe.lang.Function handler1 = new global::haxe.lang.Closure(this, "onTimerUpdated", 1282555061);
				updateSignal.add(handler1);
			}
		}
		
		/// <summary>
		/// Stores the data that every later step reads and hands its backgroundUrl to the
		/// background image object.
		/// </summary>
		public virtual void setupData(global::lorvinor.serverpopup.inapp.InAppData data) {
			this._data = data;
			this._background.set_url(this._data.backgroundUrl);
		}
		
		public override void onInit() {
			global::lorvinor.log.PFLog.d("Start inapp load timeout", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onInit", "pf.presenters.popup.InAppPopupPresenter", "InAppPopupPresenter.hx"}, new int[]{1981972957}, new double[]{69}) )));
			// haxe.Timer.delay counts in milliseconds, so onLoadTimeout fires after 10 seconds
			// unless onBackgroundLoad stops this timer first.
			this._timer = global::haxe.Timer.delay(new global::haxe.lang.Closure(this, "onLoadTimeout", 209647164), 10000);
			((global::Evtero.Scene.V3.ContainerNode) (this.popup.view.bgDownloaded) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._background) ));
			((global::Evtero.Components.GameComponent) (this.popup.view.shadowSide) ).Visible = false;
			((global::Evtero.Components.GameComponent) (this.popup.view.btnClose) ).Visible = false;
			// The spinner stays over the popup while loading. onLoadTimeout, onBackgroundLoad and
			// dispose remove it.
			this._spinnerOverlay.addTo(this.popup);
			global::momo.signals.SignalBase1<bool> loaded = this._background.loaded;
			global::momo.signals.SignalBase1<bool> loadedSignal = loaded;
			global::haxe.lang.Function handler = new global::haxe.lang.Closure(this, "onBackgroundLoad", 673707699);
			loadedSignal.add(handler);
			global::Evtero.Renderers.SpriteRenderer renderer = this._background.get_normalSpriteRenderer();
			renderer.StretchMode = ((global::Evtero.Renderers.StretchMode) (global::Evtero.Renderers.StretchMode.FillRect) );
			global::Evtero.Renderers.SpriteRenderer alignedRenderer = this._background.get_normalSpriteRenderer();
			((global::Evtero.Renderers.AbstractSpriteRenderer) (alignedRenderer) ).HorizontalAlignment = ((global::Evtero.Renderers.HAlignment) (global::Evtero.Renderers.HAlignment.Center) );
			// Cancel stays ignored until onBackgroundLoad grants it. A back press during loading
			// therefore reaches onCancel but has no effect.
			this._closeAllowed = false;
			this._navigationStack.register(this._cancelHandler);
		}
		
		/// <summary>
		/// Runs only when no load result arrived in time. It logs a failed impression, removes the
		/// spinner and closes the popup as CLOSED.
		/// </summary>
		public virtual void onLoadTimeout() {
			global::lorvinor.log.PFLog.d("On inapp load timeout finished", null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoadTimeout", "pf.presenters.popup.InAppPopupPresenter", "InAppPopupPresenter.hx"}, new int[]{1981972957}, new double[]{89}) )));
			this._navigationStack.unregister(this._cancelHandler);
			this.logBackgroundLoadFail();
			this._spinnerOverlay.removeFrom(this.popup);
			this.popup.doClose(new global::lorvinor.presenters.popup.InAppPopupResult(global::lorvinor.presenters.popup.InAppPopupResultType.CLOSED));
		}
		
		/// <summary>
		/// Stops the timeout first so onLoadTimeout cannot also close the popup, and removes the
		/// spinner whatever the outcome. On success with showCloseButton, both cancel and the close
		/// button are enabled. Without it, neither is, so the user can only leave through the
		/// action button or when a running countdown finishes.
		/// </summary>
		public virtual void onBackgroundLoad(bool loaded) {
			global::lorvinor.presenters.popup.InAppPopupPresenter _gthis = this;
			this._timer.stop();
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("onBackgroundLoad | loaded ", global::Std.@string(loaded)), null, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onBackgroundLoad", "pf.presenters.popup.InAppPopupPresenter", "InAppPopupPresenter.hx"}, new int[]{1981972957}, new double[]{98}) )));
			this._spinnerOverlay.removeFrom(this.popup);
			if (loaded) {
				if (this._data.showCloseButton) {
					this._closeAllowed = true;
					((global::Evtero.Components.GameComponent) (this.popup.view.btnClose) ).Visible = true;
					global::Evtero.Scene.V3.Widgets.ButtonNode closeButton = this.popup.view.btnClose;
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode closeButtonBase = closeButton;
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode closeButtonNode = closeButtonBase;
					closeButtonNode.Clicked += new global::System.Action(this.onClose);
				}
				this.popup.view.multiButtons_Default();
				global::Evtero.Scene.V3.Widgets.ButtonNode actionButton = this.popup.view.btn1;
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode actionButtonBase = actionButton;
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode actionButtonNode = actionButtonBase;
				actionButtonNode.Clicked += new global::System.Action(this.onAction);
				this.showTimer();
				// The success impression is logged only after the buttons and timer are set up.
				this.logEventStreamEvent("IN_APP_IMPRESSION_SUCCESS", lorvinor.analytics.eventstreaming.ES.inAppImpressionEvent(this._data.inAppId, this._data.inAppType, this._data.backgroundUrl));
			}
			else {
				this.logBackgroundLoadFail();
				// The close runs from a zero-delay timer rather than inside this signal handler.
				// That function unregisters cancel and closes the popup as CLOSED.
				global::haxe.Timer.delay(new global::lorvinor.presenters.popup.InAppPopupPresenter_onBackgroundLoad_115__Fun(_gthis), 0);
			}
		}
		
		/// <summary>
		/// timerPosition 1, 2 or 3 picks the middle, right or bottom text. Any other value, 0 for
		/// example, leaves no timer text, and nothing more happens. When a text is chosen, it is
		/// shown, colored, scaled evenly by timerScaleFactor and filled with the time left. The
		/// counter starts only in timer mode; otherwise the text stays fixed.
		/// </summary>
		public virtual void showTimer() {
			int position = this._data.timerPosition;
			switch (position) {
				case 1:
				{
					this._activeTimerTxt = this.popup.view.txtMiddle;
					break;
				}
				
				
				case 2:
				{
					this._activeTimerTxt = this.popup.view.txtRight;
					break;
				}
				
				
				case 3:
				{
					this._activeTimerTxt = this.popup.view.txtBottom;
					break;
				}
				
				
				default:
				{
					this._activeTimerTxt = default(global::Evtero.Scene.V3.BitmapTextNode);
					break;
				}
				
			}
			
			if (global::haxe.lang.Runtime.refNe(this._activeTimerTxt, default(global::Evtero.Scene.V3.BitmapTextNode))) {
				((global::Evtero.Components.GameComponent) (this._activeTimerTxt) ).Visible = true;
				((global::Evtero.Scene.V3.AbstractNode) (this._activeTimerTxt) ).TransformModel.Color = this._data.timerFontColor;
				((global::Evtero.Scene.V3.AbstractNode) (this._activeTimerTxt) ).TransformModel.Scale = new global::Evtero.Vector2D(((float) (this._data.timerScaleFactor) ), ((float) (this._data.timerScaleFactor) ));
				// Fills the text right away so it is correct before the first counter update.
				this.onTimerUpdated(this._data.get_timeLeft());
				if (this._data.isTimerMode) {
					this._counter.start(this._data.get_timeLeft(), default(global::haxe.lang.Null<double>));
				}
			}
		}
		
		/// <summary>
		/// time is divided by 1000, and the int cast cuts it to whole seconds, so 5999.0 becomes 5.
		/// Hours and minutes below 10 get a leading zero. Seconds are rounded and then padded the
		/// same way, giving a string such as "05:07:09". That string is the single field of the
		/// object passed to updateData.
		/// </summary>
		public virtual void onTimerUpdated(double time) {
			global::momo.system.Time timeMap = global::lorvinor.utils.DateUtils.secondsToTime(((int) (time / 1000d) ));
			int hours = timeMap.hours;
			string hours1 = ( ( hours < 10 ) ? ( "0" + hours ) : global::haxe.lang.Runtime.toString(hours) );
			int minutes = timeMap.minutes;
			string minutes1 = ( ( minutes < 10 ) ? ( "0" + minutes ) : global::haxe.lang.Runtime.toString(minutes) );
			int seconds = ((int) (global::Math.round(timeMap.seconds)) );
			object data = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{271957957}, new object[]{( "" + hours1 + ":" + minutes1 + ":" + ( ( seconds < 10 ) ? ( "0" + seconds ) : global::haxe.lang.Runtime.toString(seconds) ) )}, new int[0], new double[0]) ));
			this.updateData(( (object) (data) ));
		}
		
		/// <summary>
		/// Renders the timer template with the given object into the chosen text. _activeTimerTxt
		/// must not be null here. That holds because showTimer calls this only after choosing a
		/// text, and the counter is started only in that same branch.
		/// </summary>
		public virtual void updateData(object time) {
			((global::Evtero.Text.FormattedTextLine)(((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._activeTimerTxt) ).FormattedTextLine) ).Text = this._data.timerTemplate.execute(time, default(global::haxe.ds.StringMap<object>));
		}
		
		/// <summary>
		/// A finished countdown closes the popup the same way the close button does, including the
		/// in_app_close event.
		/// </summary>
		public virtual void onTimerEnded() {
			this.closePopup();
		}
		
		public virtual void onClose() {
			this.closePopup();
		}
		
		public virtual void closePopup() {
			this._navigationStack.unregister(this._cancelHandler);
			this.logEventStreamEvent("IN_APP_USER_ACTION", lorvinor.analytics.eventstreaming.ES.inAppUserActionEvent(this._data.inAppId, this._data.inAppType, this._data.backgroundUrl, "in_app_close"));
			this.popup.doClose(new global::lorvinor.presenters.popup.InAppPopupResult(global::lorvinor.presenters.popup.InAppPopupResultType.CLOSED));
		}
		
		/// <summary>
		/// This is the only path that returns ACTION_SELECTED.
		/// </summary>
		public virtual void onAction() {
			this._navigationStack.unregister(this._cancelHandler);
			this.logEventStreamEvent("IN_APP_USER_ACTION", lorvinor.analytics.eventstreaming.ES.inAppUserActionEvent(this._data.inAppId, this._data.inAppType, this._data.backgroundUrl, "in_app_click"));
			this.popup.doClose(new global::lorvinor.presenters.popup.InAppPopupResult(global::lorvinor.presenters.popup.InAppPopupResultType.ACTION_SELECTED));
		}
		
		/// <summary>
		/// Stops a pending timeout, removes the spinner and undoes the subscriptions from the
		/// constructor, onInit and onBackgroundLoad, then disposes the counter. Removing a button
		/// delegate that was never added is a no-op in C#, so this also works after a failed load.
		/// </summary>
		public virtual void dispose() {
			if (global::haxe.lang.Runtime.refNe(this._timer, default(global::haxe.Timer))) {
				this._timer.stop();
				this._timer = default(global::haxe.Timer);
			}
			this._spinnerOverlay.removeFrom(this.popup);
			global::momo.signals.SignalBase1<bool> loaded = this._background.loaded;
			global::momo.signals.SignalBase1<bool> loadedSignal = loaded;
			global::haxe.lang.Function handler = new global::haxe.lang.Closure(this, "onBackgroundLoad", 673707699);
			loadedSignal.remove(handler);
			global::Evtero.Scene.V3.Widgets.ButtonNode closeButton = this.popup.view.btnClose;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode closeButtonBase = closeButton;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode closeButtonNode = closeButtonBase;
			closeButtonNode.Clicked -= new global::System.Action(this.onClose);
			global::Evtero.Scene.V3.Widgets.ButtonNode actionButton = this.popup.view.btn1;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode actionButtonBase = actionButton;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode actionButtonNode = actionButtonBase;
			actionButtonNode.Clicked -= new global::System.Action(this.onAction);
			global::momo.signals.SignalBase0 finished = this._counter.onFinished;
			global::momo.signals.SignalBase0 finishedSignal = finished;
			global::haxe.lang.Function handler1 = new global::haxe.lang.Closure(this, "onTimerEnded", 1506758900);
			finishedSignal.remove(handler1);
			global::momo.signals.SignalBase1<double> update = this._counter.onUpdate;
			global::momo.signals.SignalBase1<double> updateSignal = update;
			global::haxe.lang.Function handler2 = new global::haxe.lang.Closure(this, "onTimerUpdated", 1282555061);
			updateSignal.remove(handler2);
			this._counter.Dispose();
		}
		
		/// <summary>
		/// Closes only after a successful load with the close button enabled; otherwise cancel is
		/// ignored.
		/// </summary>
		public override void onCancel() {
			if (this._closeAllowed) {
				this.closePopup();
			}
		}
		
		public virtual void logBackgroundLoadFail() {
			this.logEventStreamEvent("IN_APP_IMPRESSION_FAIL", lorvinor.analytics.eventstreaming.ES.inAppImpressionEvent(this._data.inAppId, this._data.inAppType, this._data.backgroundUrl));
		}
		
		/// <summary>
		/// Every analytics event passes through here and is dropped unless isPaymentFlow is true.
		/// </summary>
		public virtual void logEventStreamEvent(string @event, global::haxe.ds.StringMap<object> @params) {
			if (this._data.isPaymentFlow) {
				this._analyticsTracker.trackEvent(@event, @params, default(global::haxe.lang.Null<int>));
			}
		}
		
		public override global::System.Type getViewType() {
			return typeof(global::heat.views.lobby.popups.inApp.SceneInAppView);
		}
		
		public static string IN_APP_CLICKED;
		
		public static string IN_APP_CLOSED;
		
		public global::lorvinor.serverpopup.inapp.InAppData _data;
		
		public global::sydenor.common.ui.controls.WebImageSceneObject _background;
		
		public global::lorvinor.presenters.SpinnerOverlay _spinnerOverlay;
		
		/// <summary>
		/// The load timeout. onBackgroundLoad only stops it, while dispose stops it and clears it.
		/// </summary>
		public global::haxe.Timer _timer;
		
		public global::core.INavigationStack _navigationStack;
		
		public global::lorvinor.utils.CancellableHandler _cancelHandler;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		/// <summary>
		/// Set to true only in onBackgroundLoad when showCloseButton is set; it gates onCancel.
		/// </summary>
		public bool _closeAllowed;
		
		/// <summary>
		/// The text chosen by showTimer, or null when timerPosition is not 1, 2 or 3.
		/// </summary>
		public global::Evtero.Scene.V3.BitmapTextNode _activeTimerTxt;
		
		public global::lorvinor.utils.SimpleCounter _counter;
	}
}
