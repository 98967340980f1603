/*
 * Reports whether a Game Center connection attempt succeeded or failed.
 */
namespace Poker.Mobile.Infra.GameCenter
{
    public enum GameCenterConnectionResult
    {
        Connected,
        Failed,
    }
}
