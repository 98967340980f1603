/*
 * Connects to and disconnects from the game center.
 */
using global::haxe.lang;
namespace lorvinor.logic.gamecenter{
	public interface IGameCenterLogic : global::haxe.lang.IHxObject
	{
		    void connect();
		
		    void disconnect();
	}
}
