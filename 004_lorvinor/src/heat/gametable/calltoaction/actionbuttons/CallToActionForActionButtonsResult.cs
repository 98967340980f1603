namespace heat.gametable.calltoaction.actionbuttons
{
	/// <summary>
	/// What the call-to-action service tells the table's action buttons.
	/// </summary>
	public class CallToActionForActionButtonsResult : global::haxe.lang.HxObject
	{
		public CallToActionForActionButtonsResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public CallToActionForActionButtonsResult()
		{
		}
	}
}
