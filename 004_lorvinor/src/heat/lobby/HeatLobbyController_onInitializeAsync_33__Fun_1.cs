/*
 * Third link of the lobby initialization chain. It stores the built top panel controller and sets
 * its context to LOBBY. It then attaches lobby handlers to ten of its signals: social login,
 * logout, social center, settings loading, menu, settings popup and level info tooltip. Next it
 * builds the advertisement controller with the lobby's viewContext and continues in step _2. If
 * the top panel build failed or was cancelled, onError gets the error and nothing here is changed.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the top panel is built: the lobby listens to it (onDispose lets it go), and the
	/// rewarded video controller is built next.
	/// </summary>
	public class HeatLobbyController_onInitializeAsync_33__Fun_1 : global::haxe.lang.Function
	{
		public HeatLobbyController_onInitializeAsync_33__Fun_1(global::hxasync.cancellation.CancellationToken cancellationToken, global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.BaseTopPanelController> task = ((global::hxasync.Task<global::lorvinor.controllers.BaseTopPanelController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Stored before the context and subscriptions below, which reach the panel through
			// me._topPanelController.
			this.me._topPanelController = task.get_result().@value;
			// The context is set before any lobby handler is attached to the panel.
			this.me._topPanelController.setContext(global::lorvinor.onereward.topPanel.TopPanelContext.LOBBY);
			this.me._topPanelController.snLoginClicked.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onSnConnectClicked", 1267822871));
			this.me._topPanelController.logoutClicked.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onLogoutClicked", 1261393054));
			this.me._topPanelController.socialCenterClicked.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onSocialCenterButtonClicked", 1780461812));
			// Settings loading is reported as a started/ended pair, and each half has its own
			// lobby handler.
			this.me._topPanelController.loadSettingStarted.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onLoadSettingsStarted", 2136405305));
			this.me._topPanelController.loadSettingEnded.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onLoadSettingsEnded", 1005102834));
			// The menu and the level info tooltip also report visibility as shown/hidden pairs,
			// with both sides handled.
			this.me._topPanelController.menuShown.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onMenuShown", 960681363));
			this.me._topPanelController.menuHidden.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onMenuHidden", 123591784));
			this.me._topPanelController.settingsPopupHidden.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onSettingsPopupHidden", 648928436));
			this.me._topPanelController.levelInfoTooltipShown.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onLevelInfoTooltipShown", 717954145));
			this.me._topPanelController.levelInfoTooltipHidden.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onLevelInfoTooltipHidden", 1829997018));
			// The advertisement controller gets no canvas, unlike the top panel; it gets only the
			// viewContext and the cancellation token.
			global::hxasync.Task<global::lorvinor.advertisement.controllers.AdvertisementController> awaiter = this.me._controllerFactory.createEx<global::lorvinor.advertisement.controllers.AdvertisementController>(typeof(global::lorvinor.advertisement.controllers.AdvertisementController), null).withContext(this.me.viewContext).buildAsync(this.cancellationToken).getAwaiter();
			// Step _2 receives the advertisement task and the same five values. A continuation
			// built from onError follows it.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.advertisement.controllers.AdvertisementController>(awaiter).continueWith<object>(new global::heat.lobby.HeatLobbyController_onInitializeAsync_33__Fun_2(this.cancellationToken, this.me, this.onError, this.taskCompletionSource, this.failTask), null, null).continueWith<object>(new global::heat.lobby.HeatLobbyController_onInitializeAsync_39__Fun_1(this.onError), null, null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function failTask;
		
	}
}
