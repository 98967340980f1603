/*
 * Continues the RingsTooltipPresenter build after its SceneRingPopupView task finishes. A faulted
 * or cancelled task has its error sent to throwback and processing stops. A successful one has its
 * view passed to initWithView before tcs is resolved with the presenter.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Runs when the view has been made: the presenter is bound to it and is the result.
	/// </summary>
	public class PresenterFactory_createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter_33__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter_33__Fun(global::heat.rings.collectringspoints.RingsTooltipPresenter presenter, global::haxe.lang.Function throwback, global::hxasync.TaskCompletionSource<global::heat.rings.collectringspoints.RingsTooltipPresenter> tcs) : base(1, 0)
		{
			this.presenter = presenter;
			this.throwback = throwback;
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task is read from __fn_dyn1, falling back to the boxed __fn_float1 when that
			// slot holds Runtime.undefined, and cast to the view's Task type.
			global::hxasync.Task<global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView> task = ((global::hxasync.Task<global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.throwback.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The view sits in the result's value field. It is bound before setResult so that
			// waiters get a ready presenter.
			this.presenter.initWithView(task.get_result().@value);
			this.tcs.setResult(this.presenter);
			return null;
		}
		
		
		public global::heat.rings.collectringspoints.RingsTooltipPresenter presenter;
		
		public global::haxe.lang.Function throwback;
		
		public global::hxasync.TaskCompletionSource<global::heat.rings.collectringspoints.RingsTooltipPresenter> tcs;
		
	}
}
