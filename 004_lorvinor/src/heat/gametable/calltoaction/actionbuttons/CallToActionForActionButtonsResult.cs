/*
 * A result type with no fields and no setup of its own; both constructors leave only an HxObject
 * of this type.
 */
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
			global::heat.gametable.calltoaction.actionbuttons.CallToActionForActionButtonsResult.__hx_ctor_heat_gametable_calltoaction_actionbuttons_CallToActionForActionButtonsResult(this);
		}
		
		
		/// <summary>
		/// The static setup helper is empty, so the public constructor adds nothing to the
		/// EmptyObject one.
		/// </summary>
		public static void __hx_ctor_heat_gametable_calltoaction_actionbuttons_CallToActionForActionButtonsResult(global::heat.gametable.calltoaction.actionbuttons.CallToActionForActionButtonsResult __hx_this)
		{
		}
	}
}
