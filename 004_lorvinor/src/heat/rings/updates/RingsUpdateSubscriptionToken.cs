/*
 * Dispose acts only once: after unsubscribing it clears _updatesHandler, so later calls do
 * nothing, and a token built with a null updates handler never unsubscribes anything.
 */
namespace heat.rings.updates
{
	/// <summary>
	/// Returned by subscribeForUpdates: disposing it unsubscribes the handler.
	/// </summary>
	public class RingsUpdateSubscriptionToken : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public RingsUpdateSubscriptionToken(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingsUpdateSubscriptionToken(global::heat.rings.updates.RingUpdatesHandler updatesHandler, global::haxe.lang.Function handler)
		{
			global::heat.rings.updates.RingsUpdateSubscriptionToken.__hx_ctor_heat_rings_updates_RingsUpdateSubscriptionToken(this, updatesHandler, handler);
		}
		
		
		public static void __hx_ctor_heat_rings_updates_RingsUpdateSubscriptionToken(global::heat.rings.updates.RingsUpdateSubscriptionToken __hx_this, global::heat.rings.updates.RingUpdatesHandler updatesHandler, global::haxe.lang.Function handler)
		{
			__hx_this._updatesHandler = updatesHandler;
			__hx_this._handler = handler;
		}
		
		
		public global::heat.rings.updates.RingUpdatesHandler _updatesHandler;
		
		public global::haxe.lang.Function _handler;
		
		public virtual void Dispose()
		{
			// Unsubscribing matches by Reflect.compareMethods, so disposing one of two tokens for
			// the same handler removes the entry both of them share.
			if (( this._updatesHandler != null ))
			{
				this._updatesHandler.unsubscribeFromUpdates(this._handler);
				this._updatesHandler = null;
			}
			
		}
		
		
	}
}
