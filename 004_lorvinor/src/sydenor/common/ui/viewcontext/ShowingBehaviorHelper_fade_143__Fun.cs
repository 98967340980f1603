namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Undoes a fade: the animation stops, the child leaves the fade object in the given remove
	/// mode, and the fade object leaves its parent and is disposed.
	/// </summary>
	public class ShowingBehaviorHelper_fade_143__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorHelper_fade_143__Fun(global::evtero.ext.scene.FadeSceneObject aso, global::evtero.ext.utils.Animator animator, global::Evtero.Components.ComponentRemoveMode childRemoveMode, global::Evtero.Scene.V3.AbstractNode[] child) : base(0, 0)
		{
			this.aso = aso;
			this.animator = animator;
			this.childRemoveMode = childRemoveMode;
			this.child = child;
		}
		
		
		public global::evtero.ext.scene.FadeSceneObject aso;
		
		public global::evtero.ext.utils.Animator animator;
		
		public global::Evtero.Components.ComponentRemoveMode childRemoveMode;
		
		public global::Evtero.Scene.V3.AbstractNode[] child;
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public void Delegate()
		{
			if (( this.animator != null ))
			{
				this.animator.Dispose();
			}
			
			if (( this.child[0] != null ))
			{
				this.aso.RemoveChild(this.child[0], this.childRemoveMode);
				this.child[0] = null;
			}
			
			this.aso.RemoveFromParentNode(global::Evtero.Components.ComponentRemoveMode.Remove);
			((global::Evtero.Components.GameComponent) (this.aso) ).Dispose();
		}
		
	}
}
