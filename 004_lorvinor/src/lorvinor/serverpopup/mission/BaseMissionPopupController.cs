namespace lorvinor.serverpopup.mission
{
	/// <summary>
	/// Shows one mission popup in its view context: the presenter a layout's controller makes
	/// (createPopupPresenter) is given the popup's data, shown with the layout's showing behaviour
	/// and, once it closed, the controller ends with a CLOSED ServerPopupResult carrying how it
	/// closed (MissionPopupResult). forseClose closes it before its time.
	/// </summary>
	public class BaseMissionPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.serverpopup.ServerPopupResult>, global::hxautofac.IInjectable
	{
		public BaseMissionPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.serverpopup.mission.IMissionPopupPresenter _popupPresenter;

		public global::lorvinor.serverpopup.mission.data.MissionPopupDataModel _popupData;

		/// <summary>
		/// The context of the controller that queued the popup, for views shown above the popup.
		/// </summary>
		public global::sydenor.common.ui.IViewContext _rootViewContext;

		public virtual global::lorvinor.serverpopup.mission.IMissionPopupPresenter createPopupPresenter()
		{
			throw global::haxe.lang.HaxeException.wrap("Abstract method BaseMissionPopupController.createPopupPresenter should be implemented in subclasses.");
		}

		public override void onInitialize()
		{
			this._popupPresenter = this.createPopupPresenter();
		}

		public virtual void setupPopupData(global::lorvinor.serverpopup.mission.data.MissionPopupDataModel data, global::sydenor.common.ui.IViewContext viewContext)
		{
			this._popupData = data;
			this._rootViewContext = viewContext;
			this._popupPresenter.setup(data);
		}

		/// <summary>
		/// A mission popup plays its own appearing; nothing dims or scales it.
		/// </summary>
		public virtual global::sydenor.common.ui.IShowingBehavior createShowingBehaviour()
		{
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior behavior = new global::sydenor.common.ui.viewcontext.GenericShowingBehavior(null);
			behavior.flags = 0;
			return behavior;
		}

		public override void onStart()
		{
			global::sydenor.common.ui.Popup<global::lorvinor.serverpopup.mission.MissionPopupResult> popup = (global::sydenor.common.ui.Popup<global::lorvinor.serverpopup.mission.MissionPopupResult>) global::haxe.lang.Runtime.getField(this._popupPresenter, "popup", 1184172588, true);
			this.viewContext.show<global::lorvinor.serverpopup.mission.MissionPopupResult>(popup, this.get_stopToken(), this.createShowingBehaviour(), new global::haxe.lang.Null<bool>(false, true)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.serverpopup.mission.MissionPopupResult>> task)
		{
			object how = null;
			if (task.get_isCompleted() && !task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				how = task.get_result().@value.@value;
			}
			this.complete(new global::lorvinor.serverpopup.ServerPopupResult(how, global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null));
		}

		public virtual void forseClose()
		{
			this._popupPresenter.closePopup();
		}

		public override void onDispose()
		{
			this._popupPresenter.dispose();
		}
	}
}
