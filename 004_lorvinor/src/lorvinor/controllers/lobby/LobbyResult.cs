namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// How the lobby was left: to connect to Facebook, to log out, to join a game by its id, or to
	/// play at a lobby table (its id, game mode and minimum buy-in, and the buy-in chosen, if any).
	/// </summary>
	public class LobbyResult : haxe.lang.ParamEnum
	{
		public LobbyResult(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static global::lorvinor.controllers.lobby.LobbyResult JoinGame(double gameId)
		{
			return new global::lorvinor.controllers.lobby.LobbyResult(2, new object[]{gameId});
		}
		
		
		public static global::lorvinor.controllers.lobby.LobbyResult OnlineGame(double tableId, string gameMode, double minBuyIn, global::haxe.lang.Null<double> selectedBuyIn)
		{
			return new global::lorvinor.controllers.lobby.LobbyResult(3, new object[]{tableId, gameMode, minBuyIn, selectedBuyIn.toDynamic()});
		}
		
		
		public override string getTag()
		{
			return global::lorvinor.controllers.lobby.LobbyResult.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Connect", "Logout", "JoinGame", "OnlineGame"};
		
		public static readonly global::lorvinor.controllers.lobby.LobbyResult Connect = new global::lorvinor.controllers.lobby.LobbyResult(0, null);
		
		public static readonly global::lorvinor.controllers.lobby.LobbyResult Logout = new global::lorvinor.controllers.lobby.LobbyResult(1, null);
	}
}
