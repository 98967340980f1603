namespace heat.rings.gametablemission.ring
{
	/// <summary>
	/// The ring drawn on the rings mission panel at the table: the panel's rings state shows the
	/// ring being collected (rings_Ring1 to rings_Ring5), or none.
	/// </summary>
	public class GameTableRingsMissionRingPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable
	{
		public GameTableRingsMissionRingPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GameTableRingsMissionRingPresenter()
		{
			global::heat.rings.gametablemission.ring.GameTableRingsMissionRingPresenter.__hx_ctor_heat_rings_gametablemission_ring_GameTableRingsMissionRingPresenter(this);
		}
		
		
		public static void __hx_ctor_heat_rings_gametablemission_ring_GameTableRingsMissionRingPresenter(global::heat.rings.gametablemission.ring.GameTableRingsMissionRingPresenter __hx_this)
		{
		}
		
		
		public object view;
		
		public virtual void initWithView(object view)
		{
			this.view = view;
			global::haxe.lang.Runtime.callField(this.view, "rings_Empty", global::haxe.lang.FieldLookup.hash("rings_Empty"), null);
		}
		
		
		public virtual void setRing(int ringId)
		{
			string state = global::haxe.lang.Runtime.concat("rings_Ring", global::haxe.lang.Runtime.toString(ringId));
			global::haxe.lang.Runtime.callField(this.view, state, global::haxe.lang.FieldLookup.hash(state), null);
		}
		
		
		public virtual void Dispose()
		{
			this.view = null;
		}
		
		
	}
}
