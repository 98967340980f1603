using Tests.Start;

namespace Tests.Purchase
{
    /// <summary>
    /// The game as Android starts it (MainActivity) against the game servers' stand-in, whose
    /// popups.json holds the popups given, with a new guest taken from the login screen to the
    /// lobby. The screen a test opens runs under the lobby controller the root controller built,
    /// so its popups are on the lobby's view context, where the test taps them.
    /// </summary>
    internal sealed class Shop : StartedGame
    {
        public readonly sydenor.common.controllers.infra.ControllerBase Owner;

        public Shop(string popups = null) : base(popups: popups)
        {
            try
            {
                EnterLobby();
                Owner = Find<heat.lobby.HeatLobbyController>();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>The chips the stand-in keeps for the guest.</summary>
        public double ServerChips() => Player.Chips;
    }
}
