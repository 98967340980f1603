/*
 * Interpolates a node's local position toward another node. Begin records the starting position.
 * Every Update recomputes the target from the destination's current world position, so a moving
 * destination is followed. Each interpolated value arrives through ValueChange and is written to
 * the source node.
 */
using System;

namespace evtero.ext.actions
{
	public class MoveToObjectV3 : global::Evtero.Actions.Interval.InterpolateIntervalAction<global::Evtero.Vector2D>
	{
		public MoveToObjectV3(global::Evtero.Scene.V3.AbstractNode source, global::Evtero.Scene.V3.AbstractNode dest) : base()
		{
			this._source = source;
			this._dest = dest;
			this.ValueChange += new global::System.Action<global::Evtero.Vector2D>(this.changeHandler);
		}
		
		
		public virtual void changeHandler(global::Evtero.Vector2D obj) {
			// A value equal to the default Vector2D is skipped, so an interpolated position
			// exactly at the zero vector is never applied.
			if (!( obj.Equals(((global::Evtero.Vector2D) (default(global::Evtero.Vector2D)) )) )) {
				this._source.TransformModel.Position = obj;
			}
		}
		
		
		public override void Begin() {
			this.StartValue = this._source.TransformModel.Position;
			base.Begin();
		}
		
		
		protected override bool Update(float elapsedtime, float lastupdatetime) {
			// The destination's world position is converted into the source parent's local
			// coordinates, because Position is set in that space. It is refreshed before
			// base.Update so this frame interpolates toward the latest target.
			this.EndValue = this._source.Parent.TransformModel.InvertTransformVector(this._dest.TransformModel.WorldTransform.Position);
			return base.Update(((float) (elapsedtime) ), ((float) (lastupdatetime) ));
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode _source;
		
		public global::Evtero.Scene.V3.AbstractNode _dest;
		
	}
}
