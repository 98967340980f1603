namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Puts the child in front of the snapshot and keeps it in the shared slot for the dispose
	/// action.
	/// </summary>
	public class ShowingBehaviorHelper_snapshot_164__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorHelper_snapshot_164__Fun(global::sydenor.common.ui.controls.SnapshotBackSceneObject snapshotBackSceneObject, global::Evtero.Scene.V3.AbstractNode[] child) : base(1, 0)
		{
			this.snapshotBackSceneObject = snapshotBackSceneObject;
			this.child = child;
		}
		
		
		public global::sydenor.common.ui.controls.SnapshotBackSceneObject snapshotBackSceneObject;
		
		public global::Evtero.Scene.V3.AbstractNode[] child;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::Evtero.Scene.V3.AbstractNode node = ((global::Evtero.Scene.V3.AbstractNode) (__fn_dyn1) );
			this.snapshotBackSceneObject.AddChild(node);
			this.child[0] = node;
			return null;
		}
		
	}
}
