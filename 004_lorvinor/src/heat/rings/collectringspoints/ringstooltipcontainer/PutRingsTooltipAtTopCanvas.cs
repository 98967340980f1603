/*
 * Container strategy for a canvas: the point is kept in world space and turned into the canvas's
 * local space each time a tooltip is added.
 */
namespace heat.rings.collectringspoints.ringstooltipcontainer
{
	/// <summary>
	/// Puts the rings tooltip on a canvas above everything, at the point given (in the canvas's
	/// world space); removing it disposes it.
	/// </summary>
	public class PutRingsTooltipAtTopCanvas : global::haxe.lang.HxObject, global::heat.rings.collectringspoints.ringstooltipcontainer.IRingsTooltipContainerStrategy
	{
		public PutRingsTooltipAtTopCanvas(global::haxe.lang.EmptyObject empty)
		{
		}

		public PutRingsTooltipAtTopCanvas(global::Evtero.Scene.V3.ContainerNode canvas, global::Evtero.Vector2D position)
		{
			global::heat.rings.collectringspoints.ringstooltipcontainer.PutRingsTooltipAtTopCanvas.__hx_ctor_heat_rings_collectringspoints_ringstooltipcontainer_PutRingsTooltipAtTopCanvas(this, canvas, position);
		}

		public static void __hx_ctor_heat_rings_collectringspoints_ringstooltipcontainer_PutRingsTooltipAtTopCanvas(global::heat.rings.collectringspoints.ringstooltipcontainer.PutRingsTooltipAtTopCanvas __hx_this, global::Evtero.Scene.V3.ContainerNode canvas, global::Evtero.Vector2D position)
		{
			__hx_this._canvas = canvas;
			__hx_this._position = position;
		}

		public global::Evtero.Scene.V3.ContainerNode _canvas;

		/// <summary>
		/// Converted only in addTooltip, so the canvas's transform at that moment is what counts.
		/// </summary>
		public global::Evtero.Vector2D _position;

		public virtual void addTooltip(global::Evtero.Scene.V3.AbstractNode tooltip)
		{
			// The position is set before AddChild. CalculateWorldToLocal gives the local point
			// that lies at _position in the world. For a canvas moved by (100, 0) with no rotation
			// or scale, the world point (150, 40) becomes (50, 40).
			tooltip.TransformModel.Position = ((global::Evtero.Scene.V3.AbstractNode) (this._canvas) ).CalculateWorldToLocal(this._position);
			this._canvas.AddChild(tooltip);
		}

		public virtual void removeAndDisposeTooltip(global::Evtero.Scene.V3.AbstractNode tooltip)
		{
			// As in PutRingTooltipInContainerNode, the view is taken off and disposed together.
			this._canvas.RemoveChild(tooltip, global::Evtero.Components.ComponentRemoveMode.Dispose);
		}
	}
}
