/*
 * A data holder with no fields of its own. Neither constructor sets any state, so every instance
 * is alike.
 */
namespace heat.gametable.calltoaction.tooltip
{
	/// <summary>
	/// How the call-to-action tooltip is to be shown for a turn.
	/// </summary>
	public class CallToActionTooltipDisplayInfo : global::haxe.lang.HxObject
	{
		public CallToActionTooltipDisplayInfo(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public CallToActionTooltipDisplayInfo()
		{
			// The parameterless constructor runs the static Haxe constructor, whose body is empty.
			global::heat.gametable.calltoaction.tooltip.CallToActionTooltipDisplayInfo.__hx_ctor_heat_gametable_calltoaction_tooltip_CallToActionTooltipDisplayInfo(this);
		}
		
		
		public static void __hx_ctor_heat_gametable_calltoaction_tooltip_CallToActionTooltipDisplayInfo(global::heat.gametable.calltoaction.tooltip.CallToActionTooltipDisplayInfo __hx_this)
		{
		}
	}
}
