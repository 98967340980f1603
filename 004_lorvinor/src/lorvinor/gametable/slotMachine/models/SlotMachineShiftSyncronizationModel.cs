/*
 * Holds screen-aligned nodes at the vertical offset of one container node. Setting that node or
 * adding an element re-syncs every element, and nothing here watches the node move, so callers
 * must call syncItems again after it moves.
 */
namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// How far the slot machine's animation node has moved the table's screen-aligned nodes up or
	/// down: the nodes added here (the ring mission's panel) follow it when synced.
	/// </summary>
	public class SlotMachineShiftSyncronizationModel : global::haxe.lang.HxObject, global::lorvinor.gametable.slotMachine.models.ISlotMachineShiftSyncronizationModel, global::hxautofac.IInjectable
	{
		public SlotMachineShiftSyncronizationModel()
		{
			this._elements = new global::Array<object>();
		}
		
		
		public global::Array<object> _elements;
		
		public global::Evtero.Scene.V3.ContainerNode _animationNode;
		
		public virtual int get_slotShift()
		{
			// With no node set the shift is 0. The cast truncates toward zero, so a Y of -12.7
			// gives -12.
			return ( this._animationNode == null ) ? 0 : ((int) (this._animationNode.TransformModel.Position.Y) );
		}
		
		
		public virtual void setAnimationSyncronizationNode(global::Evtero.Scene.V3.ContainerNode node)
		{
			this._animationNode = node;
			this.syncItems();
		}
		
		
		public virtual void addSyncronizationElement(global::Evtero.Scene.V3.ScreenAlignmentNode node)
		{
			this._elements.push(node);
			this.syncItems();
		}
		
		
		public virtual void removeSyncronizationElement(global::Evtero.Scene.V3.ScreenAlignmentNode node)
		{
			// A removed node keeps its last synced Y.
			this._elements.remove(node);
		}
		
		
		public virtual void syncItems()
		{
			for (int i = 0; i < this._elements.length; i++)
			{
				global::Evtero.Scene.V3.ScreenAlignmentNode element = ((global::Evtero.Scene.V3.ScreenAlignmentNode) (this._elements[i]) );
				// Only Y is replaced; each element's X stays as it was.
				element.TransformModel.Position = new global::Evtero.Vector2D(element.TransformModel.Position.X, this.get_slotShift());
			}
		}
		
		
	}
}
