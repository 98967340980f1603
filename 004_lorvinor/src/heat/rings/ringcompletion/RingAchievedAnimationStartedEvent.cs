namespace heat.rings.ringcompletion
{
	/// <summary>
	/// Marker event: the ring achieved animation starts, so the table and the lobby make room for it.
	/// </summary>
	public class RingAchievedAnimationStartedEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public RingAchievedAnimationStartedEvent(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingAchievedAnimationStartedEvent()
		{
			global::heat.rings.ringcompletion.RingAchievedAnimationStartedEvent.__hx_ctor_heat_rings_ringcompletion_RingAchievedAnimationStartedEvent(this);
		}
		
		
		public static void __hx_ctor_heat_rings_ringcompletion_RingAchievedAnimationStartedEvent(global::heat.rings.ringcompletion.RingAchievedAnimationStartedEvent __hx_this)
		{
		}
		
		
	}
}
