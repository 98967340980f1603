/*
 * Fourth link of the lobby initialization chain, run once the advertisement controller is built.
 * It stores that controller and creates each lobby feature from the features provider's builders.
 * Two feature types get screen-specific wiring, and every feature is initialized and added as a
 * child of the lobby. It then subscribes the lobby to sound events, four server popup result types
 * and megabonus status changes. Finally it asks the bonus service wrapper to update the bonus
 * data, and step _3 completes initialization. A failed or cancelled advertisement build skips all
 * of this and goes to onError.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the rewarded video controller is built: the lobby's features are built as its
	/// children (the league panel given the lobby screen it lives in, the rings button its place on it), the lobby listens to content with sound, server popups' actions and the megabonus
	/// state (onDispose lets them go), and the player's pending bonuses are read next.
	/// </summary>
	public class HeatLobbyController_onInitializeAsync_33__Fun_2 : global::haxe.lang.Function
	{
		public HeatLobbyController_onInitializeAsync_33__Fun_2(global::hxasync.cancellation.CancellationToken cancellationToken, global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.advertisement.controllers.AdvertisementController> task = ((global::hxasync.Task<global::lorvinor.advertisement.controllers.AdvertisementController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.me._advertisementController = task.get_result().@value;
			// The provider returns an Array of objects, and the loop casts each entry to a
			// ControllerBuilder of ControllerBase.
			global::Array<object> features = this.me._lobbyFeaturesProvider.createLobbyFeaturesControllersBuilders();
			int _g = 0;
			// Builders are handled in array order. An empty array adds no features, and the chain
			// still goes on to the bonus update.
			while (( _g < features.length ))
			{
				global::britevex.shared.ControllerBuilder<global::sydenor.common.controllers.infra.ControllerBase> feature = ((global::britevex.shared.ControllerBuilder<global::sydenor.common.controllers.infra.ControllerBase>) (features[_g]) );
				++ _g;
				// Every feature is created with the lobby's viewContext. The type checks below
				// then add what a generic builder cannot give.
				global::sydenor.common.controllers.infra.ControllerBase controller = feature.withContext(this.me.viewContext).create();
				// A LeaguesInLobbyController gets the lobby screen itself as its lobbyView before
				// it is initialized.
				if (( controller is global::heat.lobby.league.LeaguesInLobbyController ))
				{
					((global::heat.lobby.league.LeaguesInLobbyController) (controller) ).lobbyView = this.me._lobbyScreen;
				}
				
				// A RingsLobbyButtonController is put on the screen view's ringBtnCont container.
				// No other feature gets a canvas here.
				if (( controller is global::heat.rings.lobbybutton.RingsLobbyButtonController ))
				{
					controller.setCanvas(this.me._lobbyScreen.view.ringBtnCont);
				}
				
				// Initialization comes after lobbyView or the canvas is set, and only then is the
				// controller added as a child of the lobby.
				controller.initialize();
				this.me.addController(controller);
			}
			
			// The event names are plain strings on the shared event dispatcher. Start and stop
			// each go to their own handler.
			this.me._eventDispatcher.addListener(@"CONTENT_WITH_SOUND_STARTED_DISPLAYING", new global::haxe.lang.Closure(((object) (this.me) ), @"contentWithSoundStartedDisplayingEventHandler", 1192289889));
			this.me._eventDispatcher.addListener(@"CONTENT_WITH_SOUND_STOPPED_DISPLAYING", new global::haxe.lang.Closure(((object) (this.me) ), @"contentWithSoundStoppedDisplayingEventHandler", 906856493));
			// Server popup results are routed by type. The OPEN_SOCIAL_CENTER and MEGA_BONUS paths
			// end in continuations that set the server popup controller's paused flag back to
			// false.
			this.me._serverPopupController.registerListener(global::lorvinor.serverpopup.ServerPopupResultType.ROOM_UNLOCKED, new global::haxe.lang.Closure(((object) (this.me) ), @"onRoomUnlocked", 947015965));
			this.me._serverPopupController.registerListener(global::lorvinor.serverpopup.ServerPopupResultType.OPEN_SOCIAL_CENTER, new global::haxe.lang.Closure(((object) (this.me) ), @"openSocialCenterPopup", 722563648));
			this.me._serverPopupController.registerListener(global::lorvinor.serverpopup.ServerPopupResultType.OPEN_PLAYOFF_SCHEDULE, new global::haxe.lang.Closure(((object) (this.me) ), @"openPlayoffSchedule", 1475339976));
			this.me._serverPopupController.registerListener(global::lorvinor.serverpopup.ServerPopupResultType.MEGA_BONUS, new global::haxe.lang.Closure(((object) (this.me) ), @"onMegabonusInAppClicked", 558960185));
			this.me._megabonusService.statusChanged.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onMegaBonusStatusChanged", 1042766420));
			// The bonus data update comes after every listener is attached. Its task carries only
			// Unit.
			global::hxasync.Task<global::Unit> awaiter = this.me._bonusServiceWrapper.updateBonusData(this.cancellationToken).getAwaiter();
			// Step _3 gets no token, because it starts no further asynchronous work.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::heat.lobby.HeatLobbyController_onInitializeAsync_33__Fun_3(this.me, this.onError, this.taskCompletionSource, this.failTask), null, null).continueWith<object>(new global::heat.lobby.HeatLobbyController_onInitializeAsync_39__Fun_2(this.onError), null, null);
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function failTask;
		
	}
}
