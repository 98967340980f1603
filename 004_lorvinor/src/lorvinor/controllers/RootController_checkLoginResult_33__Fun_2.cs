/*
 * Takes the messaging initialization result and runs the session start-up steps that depend on it,
 * then starts updateSocialInfo and passes control to the consent step. The steps run in a fixed
 * order within one call, and only the social update is awaited.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Messaging is up (or off): its listeners start; the game center connects if the config enables
	/// it (gamecenterenabled), push notifications are asked for and a first login counts as an
	/// install; then the friends and gifts load.
	/// </summary>
	public class RootController_checkLoginResult_33__Fun_2 : global::haxe.lang.Function
	{
		public RootController_checkLoginResult_33__Fun_2(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.updateCheckCompletion = updateCheckCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.messaging.initialization.MessagingInitializationResult> task = ((global::hxasync.Task<global::lorvinor.messaging.initialization.MessagingInitializationResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// A result that is not initialized is not an error: the listeners are simply skipped
			// and the flow goes on.
			if (task.get_result().@value.get_isInitialized())
			{
				this.self.onMessagingInitialized();
			}
			
			// The project config decides this, and the connect call is not awaited.
			if (this.self._projectConfig.gameCenterEnabled())
			{
				this.self._gameCenter.connect();
			}
			
			// Requested on every login that reaches this step, whatever the messaging state.
			this.self._pushNotificationService.requestPushNotifications();
			// Both checks are needed: telraniaSession is only read when hasSession is true, and
			// firstLogin alone selects the install event.
			if (( this.self._userDataProvider.get_hasSession() && this.self._userDataProvider.get_telraniaSession().firstLogin ))
			{
				this.self._pixelEventTracker.trackInstallationEvent(this.self._userDataProvider.userId);
			}
			
			// The argument is a nullable true flag for updateSocialInfo.
			global::hxasync.Task<global::Unit> awaiter = this.self.updateSocialInfo(new global::haxe.lang.Null<bool>(true, true)).getAwaiter();
			// Fun_3 runs the consent request next; _39__Fun_2 reports its failure to onErrorAll.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_checkLoginResult_33__Fun_3(this.self, this.onErrorAll, this.updateCheckCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_checkLoginResult_39__Fun_2(this.onErrorAll), null, null);
			return null;
		}
		
	}
}
