/*
 * Starts and stops keyboard tracking.
 */
using global::haxe.lang;
namespace lorvinor.device.keyboard{
	public interface IKeyboardTracker : global::haxe.lang.IHxObject
	{
		    void start();
		
		    void stop();
	}
}
