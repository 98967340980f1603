/*
 * Completes the rings popup build once its view task settles. A faulted or cancelled task sends
 * its error to throwback and leaves tcs untouched. A finished task leads to a SoundController
 * resolved from _gthis._serviceLocator through Autofac, then presenter initialised with the view,
 * the view's contentManager and that controller, and only then tcs completed with presenter. Code
 * that continues from tcs therefore sees an initialised presenter.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Runs when the view has been made: the popup is set up with it, its content manager and the sound controller, and is the result.
	/// </summary>
	public class PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter_33__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter_33__Fun(global::heat.rings.popup.RingsPopupPresenter presenter, global::lorvinor.presenters.PresenterFactory _gthis, global::haxe.lang.Function throwback, global::hxasync.TaskCompletionSource<global::heat.rings.popup.RingsPopupPresenter> tcs) : base(1, 0)
		{
			this.presenter = presenter;
			this._gthis = _gthis;
			this.throwback = throwback;
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The undefined check picks the object slot, and the cast throws an
			// InvalidCastException for any other type.
			global::hxasync.Task<global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView> task = ((global::hxasync.Task<global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.throwback.__hx_invoke1_o(0.0, task.get_error());
				// The method returns straight away, so init is not called without a view.
				return null;
			}
			
			global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView view = task.get_result().@value;
			global::lorvinor.sound.SoundController soundController = ((global::lorvinor.sound.SoundController) (global::Autofac.ResolutionExtensions.Resolve(this._gthis._serviceLocator, typeof(global::lorvinor.sound.SoundController))) );
			this.presenter.init(view, view.contentManager, soundController);
			// If Resolve or init throws first, tcs is not completed here and the exception leaves
			// this method.
			this.tcs.setResult(this.presenter);
			return null;
		}
		
		
		public global::heat.rings.popup.RingsPopupPresenter presenter;
		
		public global::lorvinor.presenters.PresenterFactory _gthis;
		
		public global::haxe.lang.Function throwback;
		
		public global::hxasync.TaskCompletionSource<global::heat.rings.popup.RingsPopupPresenter> tcs;
		
	}
}
