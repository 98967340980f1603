/*
 * Controller for the level-up popup. onInitialize builds the presenter, and setupData gives it the
 * level's data. onStart shows the popup, and onPopupClosed completes the controller with the
 * popup's result.
 */
namespace lorvinor.controllers.popup
{
	/// <summary>
	/// Shows the level-up popup with the level's data and ends with how the player left it.
	/// </summary>
	public class LevelUpPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.gametable.levelUp.LevelUpPopupResult>, global::hxautofac.IInjectable
	{
		public LevelUpPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.gametable.levelUp.LevelUpPopupPresenter _presenter;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_pf_gametable_levelUp_LevelUpPopupResult_sf_common_ui_UIControl_pf_gametable_levelUp_LevelUpPopupPresenter(typeof(global::lorvinor.gametable.levelUp.LevelUpPopupPresenter));
		}

		public virtual void setupData(global::lorvinor.gametable.levelUp.LevelUpData data)
		{
			this._presenter.setupData(data);
		}

		public override void onStart()
		{
			// Unlike the in-app and room popups, show gets a Null<bool> holding false as its last
			// argument instead of leaving it unset.
			this.viewContext.show<global::lorvinor.gametable.levelUp.LevelUpPopupResult>(this._presenter.popup, this.get_stopToken(), null, new global::haxe.lang.Null<bool>(false, true)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.gametable.levelUp.LevelUpPopupResult>> task)
		{
			// A fault, a cancellation or a result that is not completed all end with
			// LevelUpPopupResult.closed().
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				this.complete(task.get_result().@value.@value);
				return;
			}
			this.complete(global::lorvinor.gametable.levelUp.LevelUpPopupResult.closed());
		}

		public virtual void stopShowing()
		{
			// Forwards to the presenter, so it needs onInitialize to have run.
			this._presenter.stopShowing();
		}

		public override void onDispose()
		{
			this._presenter.Dispose();
		}
	}
}
