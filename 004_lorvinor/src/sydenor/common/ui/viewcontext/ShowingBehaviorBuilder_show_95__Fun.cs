namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Keeps the wrapper just made as the new outermost node.
	/// </summary>
	public class ShowingBehaviorBuilder_show_95__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorBuilder_show_95__Fun(global::Evtero.Scene.V3.AbstractNode[] outer) : base(1, 0)
		{
			this.outer = outer;
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode[] outer;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			this.outer[0] = ((global::Evtero.Scene.V3.AbstractNode) (__fn_dyn1) );
			return null;
		}
		
	}
}
