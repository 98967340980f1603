/*
 * A zero-argument callback that captures a container, the node shown in it and a remove mode. When
 * invoked, it removes that node from the container using that mode.
 */
namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Takes the outermost node off the view.
	/// </summary>
	public class ShowingBehaviorBuilder_show_118__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorBuilder_show_118__Fun(global::Evtero.Scene.V3.ContainerNode view, global::Evtero.Scene.V3.AbstractNode shown, global::Evtero.Components.ComponentRemoveMode removeMode) : base(0, 0)
		{
			this.view = view;
			this.shown = shown;
			this.removeMode = removeMode;
		}
		
		
		public global::Evtero.Scene.V3.ContainerNode view;
		
		public global::Evtero.Scene.V3.AbstractNode shown;
		
		public global::Evtero.Components.ComponentRemoveMode removeMode;
		
		/// <summary>
		/// Invocation only forwards to Delegate, so calling either one performs the same single
		/// RemoveChild.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public void Delegate()
		{
			this.view.RemoveChild(this.shown, this.removeMode);
		}
		
	}
}
