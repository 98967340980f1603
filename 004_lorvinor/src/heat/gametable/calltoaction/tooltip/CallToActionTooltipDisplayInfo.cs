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
		}
	}
}
