using System.Linq;
using Tests.Start;

namespace Tests.Lobby
{
    /// <summary>
    /// The lobby as the root controller shows it: the game as Android starts it (MainActivity)
    /// against the game servers' stand-in (whose popups.json holds the popups given), a new guest
    /// taken from the login screen to the lobby, and the lobby controller the root controller built
    /// (HeatLobbyController).
    /// </summary>
    internal sealed class Lobby : StartedGame
    {
        public readonly heat.lobby.HeatLobbyController Controller;

        public Lobby(string popups = null) : base(popups: popups)
        {
            try
            {
                EnterLobby();
                Controller = Find<heat.lobby.HeatLobbyController>();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>The chips the stand-in keeps for the guest.</summary>
        public double ServerChips() => Player.Chips;

        /// <summary>The chips the lobby's top panel shows (the league panel's rows have a txtBalance too).</summary>
        public string Balance()
        {
            string line = null;
            WaitUntil(() => (line = Game.ListVisibleNodes().SkipWhile(l => l != "sceneTopPanel").FirstOrDefault(l => l.StartsWith("txtBalance: "))) != null, "the top panel's balance");
            return line.Substring("txtBalance: ".Length);
        }
    }
}
