/*
 * Reacts to the LobbyResult that a resumed lobby produces, choosing by its case index. Cases 0 and
 * 1 detach and dispose the lobby controller, then call tryConnectToFacebook or
 * tryLogoutAndShowScreen. Cases 2 and 3 keep the controller and pass it on to joinGame or
 * loadGameTable. A faulted or cancelled lobby task goes to onError1. Any other index matches no
 * case, and nothing happens.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The player left the lobby: to connect Facebook or to log out the lobby goes first; to join a
	/// game or play at a table it stays until the table opens.
	/// </summary>
	public class RootController_resumeLobby_33__Fun : global::haxe.lang.Function
	{
		public RootController_resumeLobby_33__Fun(global::lorvinor.controllers.lobby.BaseLobbyController lobbyController, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1) : base(1, 0)
		{
			this.lobbyController = lobbyController;
			this.self = self;
			this.onError1 = onError1;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController lobbyController;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.lobby.LobbyResult> task = ((global::hxasync.Task<global::lorvinor.controllers.lobby.LobbyResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.lobby.LobbyResult lobbyResult = task.get_result().@value;
			// index is the enum constructor number, and params holds that constructor's arguments
			// in order.
			switch (lobbyResult.index)
			{
				case 0:
				{
					// The controller is removed before it is disposed; after cases 0 and 1 it must
					// not be used again.
					this.self.removeController(this.lobbyController);
					this.lobbyController.Dispose();
					this.self.tryConnectToFacebook();
					break;
				}
			
				case 1:
				{
					this.self.removeController(this.lobbyController);
					this.lobbyController.Dispose();
					this.self.tryLogoutAndShowScreen();
					break;
				}
			
				case 2:
				{
					// params[0] is converted to a double; the lobby controller goes along
					// undisposed.
					this.self.joinGame(global::haxe.lang.Runtime.toDouble(lobbyResult.@params[0]), this.lobbyController);
					break;
				}
			
				case 3:
				{
					// Case 3 reads four params: a double, a string and a double, converted in that
					// order, and a fourth turned into a Null<double> by ofDynamic.
					this.self.loadGameTable(global::haxe.lang.Runtime.toDouble(lobbyResult.@params[0]), global::haxe.lang.Runtime.toString(lobbyResult.@params[1]), global::haxe.lang.Runtime.toDouble(lobbyResult.@params[2]), global::haxe.lang.Null<double>.ofDynamic<double>(lobbyResult.@params[3]), this.lobbyController);
					break;
				}
			
			}
			
			return null;
		}
		
	}
}
