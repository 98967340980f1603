/*
 * A zero-argument callback that holds an Animator. Invoking it disposes that animator through
 * Delegate and returns null.
 */
namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Stops the scale animation.
	/// </summary>
	public class ShowingBehaviorHelper_scale_106__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorHelper_scale_106__Fun(global::evtero.ext.utils.Animator animator) : base(0, 0)
		{
			this.animator = animator;
		}
		
		
		public global::evtero.ext.utils.Animator animator;
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public void Delegate()
		{
			this.animator.Dispose();
		}
		
	}
}
