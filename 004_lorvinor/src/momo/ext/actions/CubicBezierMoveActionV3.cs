/*
 * Animates a node's position along a cubic curve. Update turns elapsed time into a part from 0 to
 * 1. moveTo may reshape that part with the interpolation function and then evaluates the curve.
 * End puts the node on the end point when the action is stopped early.
 */
namespace momo.ext.actions
{
	/// <summary>
	/// Moves a node along the cubic Bezier curve from start through the two control points to end
	/// over the duration (milliseconds); interpolation, when set, maps (elapsed, duration, part) to
	/// the part of the curve reached.
	/// </summary>
	public class CubicBezierMoveActionV3 : global::Evtero.Actions.Interval.AbstractIntervalAction
	{
		public CubicBezierMoveActionV3(global::Evtero.Scene.V3.AbstractNode node, double duration, global::Evtero.Vector2D start, global::Evtero.Vector2D control1, global::Evtero.Vector2D control2, global::Evtero.Vector2D end)
		{
			this._node = node;
			// The duration is cut to whole milliseconds, so 99.9 becomes 99.
			this.DurationInMilliseconds = ((int) (duration) );
			this._points = new global::Evtero.Vector2D[]{start, control1, control2, end};
		}


		public global::Evtero.Scene.V3.AbstractNode _node;

		public global::Evtero.Vector2D[] _points;

		public global::haxe.lang.Function interpolation;

		protected override bool Update(float elapsedTime, float lastUpdateTime)
		{
			// Clamped at 1, so a late frame never overshoots the end point. A duration of 0 or
			// less finishes on the first update.
			double part = ( (( this.DurationInMilliseconds <= 0 )) ? (1.0) : (global::System.Math.Min(1.0, ( elapsedTime / ((double) (this.DurationInMilliseconds) ) ))) );
			this.moveTo(part);
			return ( part >= 1.0 );
		}


		public override void End()
		{
			if (!(this.IsDone))
			{
				this.moveTo(1.0);
			}

			base.End();
		}


		public virtual void moveTo(double part)
		{
			// The interpolation receives elapsed milliseconds, the duration and the part, and its
			// result is used as the curve parameter t.
			double t = ( (( this.interpolation == null )) ? (part) : (this.interpolation.__hx_invoke3_f(( part * this.DurationInMilliseconds ), global::haxe.lang.Runtime.undefined, ((double) (this.DurationInMilliseconds) ), global::haxe.lang.Runtime.undefined, part, global::haxe.lang.Runtime.undefined)) );
			double u = ( 1.0 - t );
			// Bernstein weights of the four points, which always sum to 1. Example: t = 0.5 gives
			// 0.125, 0.375, 0.375 and 0.125, so the midpoint is pulled toward the control points.
			double a = ( ( u * u ) * u );
			double b = ( ( ( 3.0 * u ) * u ) * t );
			double c = ( ( ( 3.0 * u ) * t ) * t );
			double d = ( ( t * t ) * t );
			this._node.TransformModel.Position = new global::Evtero.Vector2D(( ( ( ( a * this._points[0].X ) + ( b * this._points[1].X ) ) + ( c * this._points[2].X ) ) + ( d * this._points[3].X ) ), ( ( ( ( a * this._points[0].Y ) + ( b * this._points[1].Y ) ) + ( c * this._points[2].Y ) ) + ( d * this._points[3].Y ) ));
		}

	}
}
