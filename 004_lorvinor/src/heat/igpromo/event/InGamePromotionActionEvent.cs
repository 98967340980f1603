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
			this.type = type;
		}

		public global::heat.igpromo.@event.InGamePromotionActionEventType type;
	}
}
