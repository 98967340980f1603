/*
 * Blocks and releases lobby access, with an async wait and a check for whether something is
 * already waiting.
 */
using global::haxe.lang;
namespace lorvinor.lobby{
	public interface IGetLobbyBlockerService : global::haxe.lang.IHxObject
	{
		    void block();
		
		    void release();
		
		    bool isAlreadyWaiting();
		
		    global::hxasync.Task<global::Unit> wait();
	}
}
