/*
 * Lower-level ad service contract with a video-ready signal, a reward value, placement
 * configuration and its reset, ad loading, availability checks and an asynchronous show.
 */
using global::haxe.lang;
namespace lorvinor.advertisement.services{
	public interface IAdvertisementService : global::haxe.lang.IHxObject
	{
		    global::momo.signals.SignalBase0 get_videoReady();
		
		    double getReward();
		
		    global::hxasync.Task<global::Unit> loadAdvertisement();
		
		    void initializePlacement();
		
		    /// <summary>
		    /// The argument is a Haxe Null&lt;int&gt;, so callers may leave the type unset.
		    /// </summary>
		    bool isAdvertisementAvailable(global::haxe.lang.Null<int> type);
		
		    global::hxasync.Task<global::lorvinor.advertisement.services.data.AdvertisementServiceResult> show();
		
		    void updateConfiguration(string placementId, int cap, double reward);
		
		    void resetConfiguration();
	}
}
