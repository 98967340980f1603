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
			global::heat.rings.ringcompletion.GoFromTableToRingAchievedPopupEvent.__hx_ctor_heat_rings_ringcompletion_GoFromTableToRingAchievedPopupEvent(this);
		}
		
		
		public static void __hx_ctor_heat_rings_ringcompletion_GoFromTableToRingAchievedPopupEvent(global::heat.rings.ringcompletion.GoFromTableToRingAchievedPopupEvent __hx_this)
		{
		}
		
		
	}
}
