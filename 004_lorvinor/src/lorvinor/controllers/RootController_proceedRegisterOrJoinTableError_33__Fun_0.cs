/*
 * Runs after the error popup from proceedRegisterOrJoinTableError closes and decides where the
 * player lands. The captured lobby controller is resumed, or a new lobby starts when none was
 * passed. The popup's SystemPopupResult is never read, so every answer leads to the same place. A
 * faulted or cancelled popup task goes to showLobbyCall instead.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The error was told: the lobby the player came from goes on, or the lobby opens when there was
	/// none.
	/// </summary>
	public class RootController_proceedRegisterOrJoinTableError_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_proceedRegisterOrJoinTableError_33__Fun_0(global::lorvinor.controllers.lobby.BaseLobbyController lobbyController, global::lorvinor.controllers.RootController self, global::haxe.lang.Function showLobbyCall) : base(1, 0)
		{
			this.lobbyController = lobbyController;
			this.self = self;
			this.showLobbyCall = showLobbyCall;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController lobbyController;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function showLobbyCall;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> task = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.showLobbyCall.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Exactly one of resumeLobby or startLobby runs, and its return value is not awaited
			// here.
			if (( this.lobbyController != null ))
			{
				this.self.resumeLobby(this.lobbyController);
			}
			else
			{
				this.self.startLobby();
			}
			
			return null;
		}
		
	}
}
