/*
 * A one-argument callback that captures a content node. When it is called with a function, it
 * invokes that function with the content and returns null.
 */
namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Hands the content to the wrapper's set-child function.
	/// </summary>
	public class ShowingBehaviorBuilder_show_104__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorBuilder_show_104__Fun(global::Evtero.Scene.V3.AbstractNode content) : base(1, 0)
		{
			this.content = content;
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode content;
		
		/// <summary>
		/// The argument must be a haxe Function, since it is cast and invoked directly.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			((global::haxe.lang.Function) (__fn_dyn1) ).__hx_invoke1_o(0.0, this.content);
			return null;
		}
		
	}
}
