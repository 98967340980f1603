/*
 * A one-argument callable that casts its argument to AbstractNode and returns that node's Visible
 * flag, read through GameComponent.
 */
namespace heat.lobby.rightpanel
{
	/// <summary>
	/// Whether a child node of the container is visible.
	/// </summary>
	public class RightPanelItemContainer_isAnyChildVisible_21__Fun : global::haxe.lang.Function
	{
		public RightPanelItemContainer_isAnyChildVisible_21__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The float argument is ignored. An argument that is not a node makes the cast throw.
			global::Evtero.Scene.V3.AbstractNode child = ((global::Evtero.Scene.V3.AbstractNode) (__fn_dyn1) );
			return ((global::Evtero.Components.GameComponent) (child) ).Visible;
		}
		
		
		public static global::heat.lobby.rightpanel.RightPanelItemContainer_isAnyChildVisible_21__Fun __hx_current;
	}
}
