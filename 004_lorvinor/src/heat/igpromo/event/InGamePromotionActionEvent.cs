namespace heat.igpromo.@event
{
	/// <summary>
	/// Bubbles from an in-game promotion up to the game table with the action the promotion asks
	/// for.
	/// </summary>
	public class InGamePromotionActionEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public InGamePromotionActionEvent(global::haxe.lang.EmptyObject empty)
		{
		}

		public InGamePromotionActionEvent(global::heat.igpromo.@event.InGamePromotionActionEventType type)
		{
			global::heat.igpromo.@event.InGamePromotionActionEvent.__hx_ctor_heat_igpromo_event_InGamePromotionActionEvent(this, type);
		}


		public static void __hx_ctor_heat_igpromo_event_InGamePromotionActionEvent(global::heat.igpromo.@event.InGamePromotionActionEvent __hx_this, global::heat.igpromo.@event.InGamePromotionActionEventType type)
		{
			__hx_this.type = type;
		}

		public global::heat.igpromo.@event.InGamePromotionActionEventType type;
	}
}
