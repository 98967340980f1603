/*
 * Popup states as an enum with parameters. Undefined and Closing are shared instances without
 * params, while OpeningPage and Page create a new instance on every call that carries the page
 * number as its only param. getTag returns the name at the instance's index in __hx_constructs.
 */
namespace heat.rings.popup
{
	/// <summary>
	/// States of the rings more-info popup: not shown, opening on a page, showing a page, closing.
	/// </summary>
	public class RingsMoreInfoPopupState : haxe.lang.ParamEnum
	{
		static RingsMoreInfoPopupState()
		{
			global::heat.rings.popup.RingsMoreInfoPopupState.__hx_constructs = new string[]{"Undefined", "OpeningPage", "Page", "Closing"};
			// Only the parameterless states are built once here; indices 1 and 2 have no static
			// instance because each needs its page.
			global::heat.rings.popup.RingsMoreInfoPopupState.Undefined = new global::heat.rings.popup.RingsMoreInfoPopupState(0, default(object[]));
			global::heat.rings.popup.RingsMoreInfoPopupState.Closing = new global::heat.rings.popup.RingsMoreInfoPopupState(3, default(object[]));
		}
		
		
		public RingsMoreInfoPopupState(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.popup.RingsMoreInfoPopupState Undefined;
		
		public static global::heat.rings.popup.RingsMoreInfoPopupState OpeningPage(int page)
		{
			// The page is boxed into params[0], and each call returns a new object, so two
			// OpeningPage(3) calls give two separate instances.
			return new global::heat.rings.popup.RingsMoreInfoPopupState(1, new object[]{((int) (page) )});
		}
		
		
		public static global::heat.rings.popup.RingsMoreInfoPopupState Page(int page)
		{
			return new global::heat.rings.popup.RingsMoreInfoPopupState(2, new object[]{((int) (page) )});
		}
		
		
		public static readonly global::heat.rings.popup.RingsMoreInfoPopupState Closing;
		
		public override string getTag()
		{
			return global::heat.rings.popup.RingsMoreInfoPopupState.__hx_constructs[this.index];
		}
		
		
	}
}
