namespace heat.rings.updates
{
	/// <summary>
	/// The updates of a ring.event message that follow the one being handled, as events. The same
	/// events come back on every call, so handlers may look ahead more than once.
	/// </summary>
	public class RingsBatchUpdate : global::haxe.lang.HxObject, global::heat.rings.updates.IRingsBatchUpdate
	{
		public RingsBatchUpdate(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingsBatchUpdate(global::Array<object> nextUpdates)
		{
			global::heat.rings.updates.RingsBatchUpdate.__hx_ctor_heat_rings_updates_RingsBatchUpdate(this, nextUpdates);
		}
		
		
		public static void __hx_ctor_heat_rings_updates_RingsBatchUpdate(global::heat.rings.updates.RingsBatchUpdate __hx_this, global::Array<object> nextUpdates)
		{
			__hx_this._nextUpdates = nextUpdates;
		}
		
		
		public global::Array<object> _nextUpdates;
		
		public virtual global::Array<object> getNextUpdatesFromBatch()
		{
			return this._nextUpdates;
		}
		
		
	}
}
