/*
 * Unsubscribe action for one subscription. When invoked, it removes the captured handler from the
 * notifier's subscriber list. Array.remove drops only the first matching entry, so a handler
 * subscribed twice keeps one remaining entry.
 */
using haxe.lang;
using lorvinor.onereward.services;

namespace lorvinor.onereward.services
{
	public class OneRewardStatusUpdateNotifier_subscribeForStatusUpdate_18__Fun : Function
	{
		public OneRewardStatusUpdateNotifier_subscribeForStatusUpdate_18__Fun(global::haxe.lang.Function handler, global::lorvinor.onereward.services.OneRewardStatusUpdateNotifier _gthis) : base(0, 0)
		{
			this.handler = handler;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Calling this again after the handler is gone finds no match and leaves the list
		/// unchanged.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			#line 19 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			this._gthis._subscribers.remove(this.handler);
			
			#line 19 "src/pf/onereward/services/OneRewardStatusUpdateNotifier.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function handler;
		
		public global::lorvinor.onereward.services.OneRewardStatusUpdateNotifier _gthis;
		
	}
}
