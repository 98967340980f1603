namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Runs when a crown has been made: it is kept and put into the bonus panel, and the next one
	/// follows.
	/// </summary>
	public class RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun_0 : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun_0(global::heat.rings.collectringspoints.RingsTooltipPresenter _gthis, global::haxe.lang.Function fail, global::haxe.lang.Function[] createNextCrown) : base(1, 0)
		{
			this._gthis = _gthis;
			this.fail = fail;
			this.createNextCrown = createNextCrown;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.rings.gametablemission.crown.CrownPresenter> task = ((global::hxasync.Task<global::heat.rings.gametablemission.crown.CrownPresenter>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.fail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// A new crown waits in the bonus panel until the transfer moves it to the ring.
			global::heat.rings.gametablemission.crown.CrownPresenter crown = task.get_result().@value;
			this._gthis._crowns.push(crown);
			this._gthis._ringPointsBonusView.getPointsContainer().AddChild(((global::Evtero.Scene.V3.AbstractNode) (crown.view) ));
			this.createNextCrown[0].__hx_invoke0_o();
			return null;
		}
		
		
		public global::heat.rings.collectringspoints.RingsTooltipPresenter _gthis;
		
		public global::haxe.lang.Function fail;
		
		public global::haxe.lang.Function[] createNextCrown;
		
	}
}
