namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Puts the child into the fade object and keeps it in the shared slot for the dispose action.
	/// </summary>
	public class ShowingBehaviorHelper_fade_126__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorHelper_fade_126__Fun(global::evtero.ext.scene.FadeSceneObject aso, global::Evtero.Scene.V3.AbstractNode[] child) : base(1, 0)
		{
			this.aso = aso;
			this.child = child;
		}
		
		
		public global::evtero.ext.scene.FadeSceneObject aso;
		
		public global::Evtero.Scene.V3.AbstractNode[] child;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::Evtero.Scene.V3.AbstractNode node = ((global::Evtero.Scene.V3.AbstractNode) (__fn_dyn1) );
			this.aso.AddChild(node);
			this.child[0] = node;
			return null;
		}
		
	}
}
