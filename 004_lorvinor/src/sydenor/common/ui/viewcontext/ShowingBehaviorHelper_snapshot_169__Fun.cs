/*
 * A zero-argument cleanup callback that tears down a SnapshotBackSceneObject. It first removes the
 * current child, if there is one, and then detaches the snapshot and disposes it.
 */
namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Undoes a snapshot: the child leaves it in the given remove mode, and the snapshot leaves its
	/// parent and is disposed.
	/// </summary>
	public class ShowingBehaviorHelper_snapshot_169__Fun : global::haxe.lang.Function
	{
		public ShowingBehaviorHelper_snapshot_169__Fun(global::sydenor.common.ui.controls.SnapshotBackSceneObject snapshotBackSceneObject, global::Evtero.Components.ComponentRemoveMode childRemoveMode, global::Evtero.Scene.V3.AbstractNode[] child) : base(0, 0)
		{
			this.snapshotBackSceneObject = snapshotBackSceneObject;
			this.childRemoveMode = childRemoveMode;
			this.child = child;
		}
		
		
		public global::sydenor.common.ui.controls.SnapshotBackSceneObject snapshotBackSceneObject;
		
		public global::Evtero.Components.ComponentRemoveMode childRemoveMode;
		
		/// <summary>
		/// Held as a one-element array, so writes to element 0 by any other holder of the same
		/// array are seen here, and clearing it here is seen by them.
		/// </summary>
		public global::Evtero.Scene.V3.AbstractNode[] child;
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public void Delegate()
		{
			// Clearing element 0 after removal means a repeated call will not remove the same
			// child a second time.
			if (( this.child[0] != null ))
			{
				this.snapshotBackSceneObject.RemoveChild(this.child[0], this.childRemoveMode);
				this.child[0] = null;
			}
			
			// The child leaves first, in its own mode. The snapshot is then detached with Remove
			// before Dispose.
			this.snapshotBackSceneObject.RemoveFromParentNode(global::Evtero.Components.ComponentRemoveMode.Remove);
			((global::Evtero.Components.GameComponent) (this.snapshotBackSceneObject) ).Dispose();
		}
		
	}
}
