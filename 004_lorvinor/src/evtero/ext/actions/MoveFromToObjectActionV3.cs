/*
 * Moves a node from one object's position to another's. Begin first snaps the source node onto the
 * from node's world position, expressed in the source parent's local space, and then lets
 * MoveToObjectV3 animate it toward the to node.
 */
namespace evtero.ext.actions
{
	public class MoveFromToObjectActionV3 : global::evtero.ext.actions.MoveToObjectV3
	{
		public MoveFromToObjectActionV3(global::Evtero.Scene.V3.AbstractNode source, global::Evtero.Scene.V3.AbstractNode from, global::Evtero.Scene.V3.AbstractNode to) : base(source, to)
		{
			this._from = from;
			this._source = source;
		}
		
		
		public override void Begin() {
			global::Evtero.Models.TransformModel fromModel = this._source.Parent.TransformModel;
			// This runs before base.Begin, so the base class records this snapped position as
			// StartValue.
			this._source.TransformModel.Position = fromModel.InvertTransformVector(this._from.TransformModel.WorldTransform.Position);
			base.Begin();
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode _from;
		
	}
}
