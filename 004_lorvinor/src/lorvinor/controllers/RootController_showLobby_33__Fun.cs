/*
 * Continuation on the task that builds a BaseLobbyController. On success the lobby is set up,
 * registered with the root controller, the preloader is hidden and the lobby is resumed;
 * completion is then resolved with Unit.NOTHING. There are two error paths: a failed or cancelled
 * build goes to onCatch, and a throw while setting completion goes to onError.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The lobby controller is built: it gets the lobby data and runs over the root scene, the loading
	/// screen goes, and the game waits for what the player does in the lobby.
	/// </summary>
	public class RootController_showLobby_33__Fun : global::haxe.lang.Function
	{
		public RootController_showLobby_33__Fun(bool reloaded, global::lorvinor.data.dto.LobbyDTO data, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onCatch, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.reloaded = reloaded;
			this.data = data;
			this.self = self;
			this.onCatch = onCatch;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		public bool reloaded;
		
		public global::lorvinor.data.dto.LobbyDTO data;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onCatch;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.lobby.BaseLobbyController> task = ((global::hxasync.Task<global::lorvinor.controllers.lobby.BaseLobbyController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// On this path the lobby is never registered, the preloader stays visible and
				// completion is left unset.
				this.onCatch.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.lobby.BaseLobbyController lobbyController = task.get_result().@value;
			// setupLobby receives data and the reloaded flag before addController, so the lobby is
			// configured by the time the root controller holds it.
			lobbyController.setupLobby(this.data, this.reloaded);
			this.self.addController(lobbyController);
			this.self.hidePreloader();
			// The return value of resumeLobby is not awaited, so completion is set as soon as this
			// call returns.
			this.self.resumeLobby(lobbyController);
			try
			{
				this.completion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// The caught exception is kept in Exceptions.exception, and a HaxeException is
				// unwrapped to its obj before reaching onError.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
