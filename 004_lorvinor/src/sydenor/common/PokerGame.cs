namespace sydenor.common
{
	/// <summary>
	/// The engine game that the poker game is built on; the game itself (PokerFriendsGame) derives
	/// from it and is registered under Evtero.Game, PokerGame and its own type.
	/// </summary>
	public class PokerGame : Evtero.Game
	{
		public PokerGame(Evtero.Platform.IPlatform platform) : base(platform)
		{
		}
		
	}
}
