/*
 * Container strategy that makes the tooltip a child of one given ContainerNode and later removes
 * it with ComponentRemoveMode.Dispose.
 */
namespace heat.rings.collectringspoints.ringstooltipcontainer
{
	/// <summary>
	/// Puts the rings tooltip into a container node of the view that shows the collect; taking it
	/// away disposes it.
	/// </summary>
	public class PutRingTooltipInContainerNode : global::haxe.lang.HxObject, global::heat.rings.collectringspoints.ringstooltipcontainer.IRingsTooltipContainerStrategy
	{
		/// <summary>
		/// This constructor leaves _container null, so both methods throw on such an instance.
		/// </summary>
		public PutRingTooltipInContainerNode(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PutRingTooltipInContainerNode(global::Evtero.Scene.V3.ContainerNode container)
		{
			global::heat.rings.collectringspoints.ringstooltipcontainer.PutRingTooltipInContainerNode.__hx_ctor_heat_rings_collectringspoints_ringstooltipcontainer_PutRingTooltipInContainerNode(this, container);
		}
		
		
		public static void __hx_ctor_heat_rings_collectringspoints_ringstooltipcontainer_PutRingTooltipInContainerNode(global::heat.rings.collectringspoints.ringstooltipcontainer.PutRingTooltipInContainerNode __hx_this, global::Evtero.Scene.V3.ContainerNode container)
		{
			__hx_this._container = container;
		}
		
		
		public global::Evtero.Scene.V3.ContainerNode _container;
		
		public virtual void addTooltip(global::Evtero.Scene.V3.AbstractNode tooltip)
		{
			// No position is set, so the tooltip keeps its own local position inside the
			// container.
			this._container.AddChild(tooltip);
		}
		
		
		public virtual void removeAndDisposeTooltip(global::Evtero.Scene.V3.AbstractNode tooltip)
		{
			// Removal and disposal of the view happen in one call; removeTooltip in the animation
			// disposes only the presenter after it.
			this._container.RemoveChild(tooltip, global::Evtero.Components.ComponentRemoveMode.Dispose);
		}
		
		
	}
}
