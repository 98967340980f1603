namespace heat.rings.gametablemission
{
	/// <summary>
	/// Runs when the ring achieved popup's controller is ready (for the table's mission or a gift's
	/// ring points): its animation starts (a table makes room and asks to leave), the popup shows and
	/// a table is left for it.
	/// </summary>
	public class GameTableRingsMissionController_onNeedShowRingAchievedPopup_98__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionController_onNeedShowRingAchievedPopup_98__Fun(global::sydenor.common.controllers.infra.ControllerBase _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				global::lorvinor.log.PFLog.e("The ring achieved popup could not be made ready", task.get_error(), null);
				return null;
			}
			
			this._gthis.dispatchBubblingEvent(new global::heat.rings.ringcompletion.RingAchievedAnimationStartedEvent());
			this._gthis.dispatchBubblingEvent(new global::heat.rings.ringcompletion.ShowRingAchievedAnimationPopupEvent());
			this._gthis.dispatchBubblingEvent(new global::heat.rings.ringcompletion.GoFromTableToRingAchievedPopupEvent());
			return null;
		}
		
		
		public global::sydenor.common.controllers.infra.ControllerBase _gthis;
		
	}
}
