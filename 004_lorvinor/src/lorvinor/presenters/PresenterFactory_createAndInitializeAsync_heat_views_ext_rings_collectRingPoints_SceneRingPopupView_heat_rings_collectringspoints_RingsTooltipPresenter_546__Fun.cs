/*
 * Rejects the RingsTooltipPresenter promise. Its single argument is taken from __fn_dyn1, or from
 * the boxed __fn_float1 when __fn_dyn1 is Runtime.undefined, and becomes the error of tcs.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// The end of the build when it fails: the returned task takes the error.
	/// </summary>
	public class PresenterFactory_createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter_546__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter_546__Fun(global::hxasync.TaskCompletionSource<global::heat.rings.collectringspoints.RingsTooltipPresenter> tcs) : base(1, 0)
		{
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// The error is stored unchanged, so whatever awaits tcs receives exactly the value
			// that was caught.
			this.tcs.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::heat.rings.collectringspoints.RingsTooltipPresenter> tcs;
		
	}
}
