/*
 * Callback for a played hand; takes no arguments.
 */
using global::haxe.lang;
namespace lorvinor.data.providers.playerhands{
	public interface IPlayedHandEventsListener : global::haxe.lang.IHxObject
	{
		    void onHandWasPlayed();
	}
}
