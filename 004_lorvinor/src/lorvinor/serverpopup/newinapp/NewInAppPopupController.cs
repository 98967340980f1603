/*
 * Wraps NewInAppPopupPresenter in a controller with a result: onInitialize creates the presenter,
 * setupData passes the offer on, onStart shows the popup, and onPopupClosed completes with the
 * presenter's NewInAppResult. onDispose disposes the presenter, which unhooks its buttons.
 */
namespace lorvinor.serverpopup.newinapp
{
	/// <summary>
	/// Shows a new in-app offer and ends with how it was left: the action button taken, or closed
	/// (NewInAppResult -1).
	/// </summary>
	public class NewInAppPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.serverpopup.newinapp.data.NewInAppResult>, global::hxautofac.IInjectable
	{
		public NewInAppPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.serverpopup.newinapp.NewInAppPopupPresenter _presenter;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_pf_serverpopup_newinapp_data_NewInAppResult_heat_views_lobby_popups_inApp_SceneInAppView_pf_serverpopup_newinapp_NewInAppPopupPresenter(typeof(global::lorvinor.serverpopup.newinapp.NewInAppPopupPresenter));
		}

		public virtual void setupData(global::lorvinor.serverpopup.newinapp.data.NewInAppData data)
		{
			// This forwards to the presenter created in onInitialize, so it has to be called after
			// that.
			this._presenter.setupData(data);
		}

		public override void onStart()
		{
			this.viewContext.show<global::lorvinor.serverpopup.newinapp.data.NewInAppResult>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.serverpopup.newinapp.data.NewInAppResult>> task)
		{
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				this.complete(task.get_result().@value.@value);
				return;
			}
			// Any ending without a completed result, such as a faulted or cancelled show, is
			// reported as -1, the same value the close button gives, so callers never receive
			// null.
			this.complete(new global::lorvinor.serverpopup.newinapp.data.NewInAppResult(-1));
		}

		public override void onDispose()
		{
			this._presenter.dispose();
		}
	}
}
