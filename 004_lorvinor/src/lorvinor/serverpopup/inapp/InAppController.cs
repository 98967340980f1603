/*
 * Runs an in-app offer as two stages of child controllers. onStart builds InAppData from the popup
 * and shows it through an InAppPopupController, and onPopupClosed decides whether an action
 * follows. If one does, an InAppActionController is created under the name the mapping gives for
 * the action id and fed the action's data, and onActionDone passes its result type and data on as
 * this popup's result. Each child is removed and disposed in its own callback before the next
 * step, so only one child is attached at a time.
 */
namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// An in-app server popup ("11Type"): the offer shows; when its button is pressed the action
	/// it names runs (the InAppActionController registered under the action's name) and the popup
	/// ends with that action's result. Closed, or with an action no controller runs, it ends CLOSED.
	/// </summary>
	public class InAppController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public InAppController(global::britevex.shared.ControllerFactory controllerFactory, global::lorvinor.serverpopup.inapp.InAppActionExtractor actionExtractor, global::lorvinor.serverpopup.ServerPopupMapping mapping)
		{
			this._controllerFactory = controllerFactory;
			this._actionExtractor = actionExtractor;
			this._mapping = mapping;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.serverpopup.inapp.InAppActionExtractor _actionExtractor;

		public global::lorvinor.serverpopup.ServerPopupMapping _mapping;

		public global::lorvinor.serverpopup.inapp.InAppData _data;

		public global::lorvinor.controllers.popup.InAppPopupController _popupController;

		public global::lorvinor.serverpopup.inapp.InAppActionController _actionController;

		public override void onStart()
		{
			// The data is kept in a field because onPopupClosed later reads its actionId and
			// action, after the offer has closed.
			this._data = new global::lorvinor.serverpopup.inapp.InAppData(this._popup, this._actionExtractor, this._mapping);
			this._popupController = this._controllerFactory.createEx<global::lorvinor.controllers.popup.InAppPopupController>(typeof(global::lorvinor.controllers.popup.InAppPopupController), null).withContext(this.viewContext).build();
			this._popupController.setupData(this._data);
			this.addController(this._popupController);
			this._popupController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::lorvinor.presenters.popup.InAppPopupResult> task)
		{
			this.removeController(this._popupController);
			this._popupController.Dispose();
			global::lorvinor.presenters.popup.InAppPopupResult result = ( task.get_isFaulted() || task.get_isCancelled() ) ? null : task.get_result().@value;
			// Any of these ends CLOSED without running anything: the offer faulted or was
			// cancelled, it was left without choosing the action, it names no action, or no
			// controller is mapped for that id.
			if (result == null || result.type != global::lorvinor.presenters.popup.InAppPopupResultType.ACTION_SELECTED || this._data.actionId == null || !this._mapping.hasInAppActionMapping(this._data.actionId))
			{
				this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
				return;
			}
			// createExNamed picks the registered implementation by the mapped name, so the popup's
			// data decides which concrete action class runs.
			this._actionController = this._controllerFactory.createExNamed<global::lorvinor.serverpopup.inapp.InAppActionController>(typeof(global::lorvinor.serverpopup.inapp.InAppActionController), this._mapping.getInAppName(this._data.actionId), null).withContext(this.viewContext).build();
			this._actionController.setupAction(this._data.action);
			this.addController(this._actionController);
			this._actionController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onActionDone", 637013335), null, null);
		}

		public virtual void onActionDone(global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult> task)
		{
			this.removeController(this._actionController);
			this._actionController.Dispose();
			// A faulted or cancelled action counts as CLOSED; otherwise its type and data pass
			// through unchanged, for example MADE_PURCHASE from a purchase action.
			global::lorvinor.serverpopup.ServerPopupResult result = ( task.get_isFaulted() || task.get_isCancelled() ) ? null : task.get_result().@value;
			if (result == null)
			{
				this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
				return;
			}
			this.completeWith(result.type, result.data);
		}
	}
}
