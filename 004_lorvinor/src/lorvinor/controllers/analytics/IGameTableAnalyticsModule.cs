using global::haxe.lang;
namespace lorvinor.controllers.analytics{
	/// <summary>
	/// The analytics module of the game table: the table starts tracking when it starts and stops
	/// it when it stops.
	/// </summary>
	public interface IGameTableAnalyticsModule : global::lorvinor.controllers.analytics.IAnalyticsModule
	{
	}
}
