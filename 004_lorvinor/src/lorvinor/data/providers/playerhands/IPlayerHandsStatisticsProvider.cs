using global::haxe.lang;
namespace lorvinor.data.providers.playerhands{
	/// <summary>
	/// The player's count of hands played (PlayerHandsStatisticsProvider.handsPlayed).
	/// </summary>
	public interface IPlayerHandsStatisticsProvider : global::haxe.lang.IHxObject
	{
	}
}
