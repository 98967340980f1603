/*
 * Three independent flags for active, raise-bar quick and pending raise options.
 */
using global::haxe.lang;
namespace lorvinor.gametable.actions{
	public interface IRaiseOptionsAbTestProvider : global::haxe.lang.IHxObject
	{
		    bool get_isActiveRaiseOptionsEnabled();
		
		    bool get_isRaiseBarQuickRaiseOptionsEnabled();
		
		    bool get_isPendingRaiseOptionsEnabled();
	}
}
