using haxe.lang;

namespace heat.lobby.league.prizespanel.prizeincreaseanimation
{
    /// <summary>
    /// A league player with a coins prize. Its userId and coinsPrize fields are read by name, as
    /// the prize increase animation does.
    /// </summary>
    public interface IPlayerWithPrize : IHxObject
    {
    }
}
