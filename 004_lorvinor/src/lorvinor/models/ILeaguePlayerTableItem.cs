using haxe.lang;

namespace lorvinor.models
{
    /// <summary>
    /// A row of a league players table: a player or a zone separator.
    /// </summary>
    public interface ILeaguePlayerTableItem : IHxObject
    {
    }
}
