/*
 * Reports a failed table registration or join once an awaited Unit step completes. It sends an
 * analytics event named by trackErrorType. When both the lobby controller and the error data are
 * present, it also lets the lobby controller track the communication error. It then shows an error
 * popup with errorMessage. Closing the popup leads to
 * RootController_proceedRegisterOrJoinTableError_33__Fun_0, which resumes lobbyController or
 * starts the lobby. showLobbyCall takes this step's own fault and is passed to both continuations.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The gates are open: the failure is tracked and the error popup tells it.
	/// </summary>
	public class RootController_proceedRegisterOrJoinTableError_33__Fun : global::haxe.lang.Function
	{
		public RootController_proceedRegisterOrJoinTableError_33__Fun(string trackErrorType, global::lorvinor.controllers.lobby.BaseLobbyController lobbyController, string errorMessage, global::lorvinor.servercommunication.commerrors.PFCommError errorData, global::lorvinor.controllers.RootController self, global::haxe.lang.Function showLobbyCall) : base(1, 0)
		{
			this.trackErrorType = trackErrorType;
			this.lobbyController = lobbyController;
			this.errorMessage = errorMessage;
			this.errorData = errorData;
			this.self = self;
			this.showLobbyCall = showLobbyCall;
		}
		
		
		/// <summary>
		/// Passed unchanged as the event name to trackEvent.
		/// </summary>
		public string trackErrorType;
		
		/// <summary>
		/// May be null; lobby-side tracking is then skipped, and the follow-up starts a new lobby
		/// instead of resuming this one.
		/// </summary>
		public global::lorvinor.controllers.lobby.BaseLobbyController lobbyController;
		
		public string errorMessage;
		
		/// <summary>
		/// May be null; lobby-side tracking needs both this and lobbyController.
		/// </summary>
		public global::lorvinor.servercommunication.commerrors.PFCommError errorData;
		
		public global::lorvinor.controllers.RootController self;
		
		/// <summary>
		/// Receives the error of a faulted or cancelled task here, and is handed on to both
		/// continuations.
		/// </summary>
		public global::haxe.lang.Function showLobbyCall;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.showLobbyCall.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// trackEvent always runs first, whatever the null checks below decide; its other
			// arguments are left empty.
			this.self._analyticsTracker.trackEvent(this.trackErrorType, null, default(global::haxe.lang.Null<int>));
			if (( ( this.lobbyController != null ) && ( this.errorData != null ) ))
			{
				// The flag is passed as a Null<bool> that holds true.
				this.lobbyController.trackAnalyticsEventOnError(this.errorData, new global::haxe.lang.Null<bool>(true, true));
			}
			
			// The popup title is the English default error title, and the last two SystemPopupData
			// texts are left empty.
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> awaiter = this.self.showErrorPopup(new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.defaultErrorPopupTitle, this.errorMessage, default(string), default(string))).getAwaiter();
			// The popup result is handled by
			// RootController_proceedRegisterOrJoinTableError_33__Fun_0; a second continuation,
			// also given showLobbyCall, follows it.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.presenters.popup.SystemPopupResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_proceedRegisterOrJoinTableError_33__Fun_0(this.lobbyController, this.self, this.showLobbyCall), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_proceedRegisterOrJoinTableError_39__Fun(this.showLobbyCall), null, null);
			return null;
		}
		
	}
}
