namespace heat.rings.ringcompletion
{
	/// <summary>
	/// Marker event, passed down to the ring achieved controller: show its popup now.
	/// </summary>
	public class ShowRingAchievedAnimationPopupEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public ShowRingAchievedAnimationPopupEvent(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ShowRingAchievedAnimationPopupEvent()
		{
			global::heat.rings.ringcompletion.ShowRingAchievedAnimationPopupEvent.__hx_ctor_heat_rings_ringcompletion_ShowRingAchievedAnimationPopupEvent(this);
		}
		
		
		public static void __hx_ctor_heat_rings_ringcompletion_ShowRingAchievedAnimationPopupEvent(global::heat.rings.ringcompletion.ShowRingAchievedAnimationPopupEvent __hx_this)
		{
		}
		
		
	}
}
