/*
 * Contract for ads: initialize with a user id and segment id, prepare a placement by id, check
 * availability, and show an ad asynchronously.
 */
using global::haxe.lang;
namespace lorvinor.advertisement.logic{
	public interface IAdvertisementLogic : global::haxe.lang.IHxObject
	{
		    bool get_isAvailable();
		
		    global::hxasync.Task<global::lorvinor.advertisement.logic.data.AdvertisementInitializationResult> initialize(string userId, int segmentId);
		
		    void initializePlacement(string placementId);
		
		    global::hxasync.Task<global::lorvinor.advertisement.logic.data.AdvertisementResult> show();
	}
}
