/*
 * League-end popup driven step by step. setupData takes the bonus data. Each show method returns a
 * cancellable task for one stage: results, reward collect, benefits, final animation, ring-point
 * collect, or the ring-point error.
 */
using global::haxe.lang;
using lorvinor.leagueservice.data.bonus;

namespace lorvinor.leagues.leagueend.newpopups{
	using ContainerNode = global::Evtero.Scene.V3.ContainerNode;
	using CollectRingPointsResult = global::heat.rings.collectringspoints.CollectRingPointsResult;
	public interface INewLeagueEndPopup
	{
		    /// <summary>
		    /// Gives outside code the top panel container node.
		    /// </summary>
		    ContainerNode get_topPanelContainer();
		
		    void setupData(LeagueEndBonusExtendedData resultType);
		
		    global::hxasync.Task<global::Unit> showLeagueResults(global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    global::hxasync.Task<global::Unit> showCollectReward(global::hxasync.cancellation.CancellationToken cancelationToken);
		
		    global::hxasync.Task<global::Unit> showBenefits(global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    global::hxasync.Task<global::Unit> showFinalAnimation(global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    global::hxasync.Task<global::Unit> showCollectRingPointsAnimation(CollectRingPointsResult collectResult, global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    global::hxasync.Task<global::Unit> showCollectRingPointsError(string error, global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    /// <summary>
		    /// A plain dispose method; the interface does not extend IDisposable.
		    /// </summary>
		    void dispose();
	}
}
