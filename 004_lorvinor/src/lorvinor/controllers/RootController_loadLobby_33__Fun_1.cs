/*
 * Third step of loadLobby, which reads the lobby request's result by its index. Index 0 carries a
 * LobbyDTO as its first parameter. The player data, the balance and the promotion preload are set
 * from it before showLobby runs, and RootController_loadLobby_33__Fun_2 follows. Index 1
 * dispatches the reconnect error event with a popup. Any other index does nothing, so the chain
 * stops there.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The lobby came: the player's level, chips and bonus info and the balance are taken from it,
	/// the promotion items its popups may sell are preloaded (not awaited), and it is shown. When it
	/// could not be had, the reconnect popup tells it.
	/// </summary>
	public class RootController_loadLobby_33__Fun_1 : global::haxe.lang.Function
	{
		public RootController_loadLobby_33__Fun_1(bool reloaded, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLobbyLoading) : base(1, 0)
		{
			this.reloaded = reloaded;
			this.self = self;
			this.handleErrorOnLobbyLoading = handleErrorOnLobbyLoading;
		}
		
		
		public bool reloaded;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLobbyLoading;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLobbyLoading.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = task.get_result().@value;
			if (( result.index == 0 ))
			{
				// On index 0 the first parameter is cast straight to LobbyDTO, so a value of
				// another type fails the cast.
				global::lorvinor.data.dto.LobbyDTO lobby = ((global::lorvinor.data.dto.LobbyDTO) (result.@params[0]) );
				// User info and the real balance are set before showLobby, so both are in place
				// when the lobby opens. The balance comes from the player's TotalChips.
				this.self._userDataProvider.updateUserInfo(lobby.player);
				this.self._balance.setRealBalance(lobby.player.TotalChips);
				// The preload task is dropped, not awaited. It gets the root's stop token.
				this.self._purchaseFacade.preloadPromotionItems(lobby.popups, this.self.get_stopToken());
				// reloaded, carried from the first step, is used only here.
				global::hxasync.Task<global::Unit> awaiter = this.self.showLobby(lobby, this.reloaded).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_loadLobby_33__Fun_2(this.self, this.handleErrorOnLobbyLoading), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_loadLobby_39__Fun_2(this.handleErrorOnLobbyLoading), null, null);
				return null;
			}
			
			if (( result.index == 1 ))
			{
				// The event name string must match its listeners exactly. The popup data leaves
				// its two other texts null.
				this.self._eventDispatcher.dispatchEvent("SERVER_RECCONECT_ERROR_OCCURED", new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.networkErrorDefaultTitle, global::lorvinor.text.generated.LocalizedText_en.updateLobbyGeneralErrorMessage, default(string), default(string)));
			}
			
			return null;
		}
		
	}
}
