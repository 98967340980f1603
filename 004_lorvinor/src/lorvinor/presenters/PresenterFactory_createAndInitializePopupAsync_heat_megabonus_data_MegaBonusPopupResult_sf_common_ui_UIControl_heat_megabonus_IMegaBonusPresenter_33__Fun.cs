/*
 * Continuation in the mega bonus popup build. Once the view task ends, it either passes the error
 * on to reject or sets up the presenter through the IMegaBonusPresenter interface. Setup uses the
 * view, its contentManager and a SoundController, and then promise is completed.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Runs when the view has been made: the popup is set up with it, its content manager and the sound controller, and is the result.
	/// </summary>
	public class PresenterFactory_createAndInitializePopupAsync_heat_megabonus_data_MegaBonusPopupResult_sf_common_ui_UIControl_heat_megabonus_IMegaBonusPresenter_33__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializePopupAsync_heat_megabonus_data_MegaBonusPopupResult_sf_common_ui_UIControl_heat_megabonus_IMegaBonusPresenter_33__Fun(global::heat.megabonus.IMegaBonusPresenter presenter, global::lorvinor.presenters.PresenterFactory self, global::haxe.lang.Function reject, global::hxasync.TaskCompletionSource<global::heat.megabonus.IMegaBonusPresenter> promise) : base(1, 0)
		{
			this.presenter = presenter;
			this.self = self;
			this.reject = reject;
			this.promise = promise;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The view here is typed only as UIControl, so contentManager is read from that base
			// type.
			global::hxasync.Task<global::sydenor.common.ui.UIControl> task = ((global::hxasync.Task<global::sydenor.common.ui.UIControl>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			// Faulted and cancelled are treated alike: the task's error goes to reject and the
			// method returns before touching promise.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.reject.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::sydenor.common.ui.UIControl view = task.get_result().@value;
			// Resolved anew on every call from the factory's _serviceLocator; a missing
			// registration throws from Autofac and skips both init and setResult.
			global::lorvinor.sound.SoundController soundController = ((global::lorvinor.sound.SoundController) (global::Autofac.ResolutionExtensions.Resolve(this.self._serviceLocator, typeof(global::lorvinor.sound.SoundController))) );
			this.presenter.init(view, view.contentManager, soundController);
			this.promise.setResult(this.presenter);
			return null;
		}
		
		
		public global::heat.megabonus.IMegaBonusPresenter presenter;
		
		public global::lorvinor.presenters.PresenterFactory self;
		
		public global::haxe.lang.Function reject;
		
		public global::hxasync.TaskCompletionSource<global::heat.megabonus.IMegaBonusPresenter> promise;
		
	}
}
