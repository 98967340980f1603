namespace heat.rings.ringcompletion
{
	/// <summary>
	/// Marker event: the player leaves the table for the ring achieved popup.
	/// </summary>
	public class GoFromTableToRingAchievedPopupEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public GoFromTableToRingAchievedPopupEvent(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GoFromTableToRingAchievedPopupEvent()
		{
		}
		
		
	}
}
