/*
 * Wraps MyNamePopupPresenter in a controller with a result: onInitialize creates the presenter,
 * setupName fills in the starting name, onStart shows the popup in the view context, and
 * onPopupClosed turns the popup's outcome into this controller's result.
 */
namespace lorvinor.serverpopup.myname
{
	/// <summary>
	/// Shows the name popup, starting from the name given; ends with the name the player took
	/// (UpdateProfileData), or null when the popup was left without one.
	/// </summary>
	public class MyNamePopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.profile.updateProfile.UpdateProfileData>, global::hxautofac.IInjectable
	{
		public MyNamePopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.serverpopup.myname.MyNamePopupPresenter _presenter;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_pf_profile_updateProfile_UpdateProfileData_heat_views_lobby_popups_SceneNamePopupView_pf_serverpopup_myname_MyNamePopupPresenter(typeof(global::lorvinor.serverpopup.myname.MyNamePopupPresenter));
		}

		public virtual void setupName(string name)
		{
			// This forwards to the presenter created in onInitialize, so it has to be called after
			// that.
			this._presenter.setupName(name);
		}

		public override void onStart()
		{
			this.viewContext.show<global::lorvinor.profile.updateProfile.UpdateProfileData>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.profile.updateProfile.UpdateProfileData>> task)
		{
			// A name is passed on only when the show neither faulted nor was cancelled and the
			// operation completed; every other ending gives null, which MyNameServerController
			// reads as no name taken.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				this.complete(task.get_result().@value.@value);
				return;
			}
			this.complete(null);
		}

		public override void onDispose()
		{
			this._presenter.dispose();
		}
	}
}
