/*
 * Completes the gates login popup build once its view task, typed as UIControl, settles. A faulted
 * or cancelled task sends its error to call_cb and leaves tcs untouched. A finished task leads to
 * a SoundController resolved from self._serviceLocator, then presenter initialised with the view,
 * its contentManager and that controller, and then tcs completed with presenter.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Runs when the view has been made: the popup is set up with it, its content manager and the sound controller, and is the result.
	/// </summary>
	public class PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesLoginPopupPresenter_33__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesLoginPopupPresenter_33__Fun(global::lorvinor.presenters.GatesLoginPopupPresenter presenter, global::lorvinor.presenters.PresenterFactory self, global::haxe.lang.Function call_cb, global::hxasync.TaskCompletionSource<global::lorvinor.presenters.GatesLoginPopupPresenter> tcs) : base(1, 0)
		{
			this.presenter = presenter;
			this.self = self;
			this.call_cb = call_cb;
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The undefined check takes the object slot, and a value that is not a UIControl task
			// throws an InvalidCastException.
			global::hxasync.Task<global::sydenor.common.ui.UIControl> task = ((global::hxasync.Task<global::sydenor.common.ui.UIControl>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.call_cb.__hx_invoke1_o(0.0, task.get_error());
				// Returning here keeps init from running without a view.
				return null;
			}
			
			global::sydenor.common.ui.UIControl view = task.get_result().@value;
			global::lorvinor.sound.SoundController soundController = ((global::lorvinor.sound.SoundController) (global::Autofac.ResolutionExtensions.Resolve(this.self._serviceLocator, typeof(global::lorvinor.sound.SoundController))) );
			this.presenter.init(view, view.contentManager, soundController);
			// Because init runs first, waiters on tcs get a prepared presenter. If Resolve or init
			// throws, tcs stays unfinished and the exception leaves this method.
			this.tcs.setResult(this.presenter);
			return null;
		}
		
		
		public global::lorvinor.presenters.GatesLoginPopupPresenter presenter;
		
		public global::lorvinor.presenters.PresenterFactory self;
		
		public global::haxe.lang.Function call_cb;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.GatesLoginPopupPresenter> tcs;
		
	}
}
