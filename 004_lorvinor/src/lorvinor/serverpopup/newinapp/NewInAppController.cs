/*
 * Runs a new in-app offer in two child stages. onStart builds NewInAppData from the popup and
 * shows it through NewInAppPopupController, onPopupClosed turns the chosen button index into one
 * entry of the data's actions list, and onActionDone reports that action's result.
 * InAppActionExtractor gives the action's id, which ServerPopupMapping must know; the mapped name
 * then selects the InAppActionController implementation.
 */
namespace lorvinor.serverpopup.newinapp
{
	/// <summary>
	/// A new in-app server popup ("27"): the offer shows with its lines and up to three action
	/// buttons; the action of the button taken runs (the InAppActionController registered under its
	/// name) and the popup ends with that action's result. Closed, it ends CLOSED.
	/// </summary>
	public class NewInAppController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public NewInAppController(global::britevex.shared.ControllerFactory controllerFactory, global::lorvinor.xml.IXmlDynamicTextAmountFormatter formatter, global::lorvinor.serverpopup.inapp.InAppActionExtractor actionExtractor, global::lorvinor.serverpopup.ServerPopupMapping mapping)
		{
			this._controllerFactory = controllerFactory;
			this._formatter = formatter;
			this._actionExtractor = actionExtractor;
			this._mapping = mapping;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.xml.IXmlDynamicTextAmountFormatter _formatter;

		public global::lorvinor.serverpopup.inapp.InAppActionExtractor _actionExtractor;

		public global::lorvinor.serverpopup.ServerPopupMapping _mapping;

		public global::lorvinor.serverpopup.newinapp.data.NewInAppData _data;

		public global::lorvinor.serverpopup.newinapp.NewInAppPopupController _popupController;

		public global::lorvinor.serverpopup.inapp.InAppActionController _actionController;

		public override void onStart()
		{
			// _data is kept so onPopupClosed can index into its actions list once the offer has
			// closed.
			this._data = new global::lorvinor.serverpopup.newinapp.data.NewInAppData(this._popup, this._formatter, this._actionExtractor, null);
			this._popupController = this._controllerFactory.createEx<global::lorvinor.serverpopup.newinapp.NewInAppPopupController>(typeof(global::lorvinor.serverpopup.newinapp.NewInAppPopupController), null).withContext(this.viewContext).build();
			this._popupController.setupData(this._data);
			this.addController(this._popupController);
			this._popupController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::lorvinor.serverpopup.newinapp.data.NewInAppResult> task)
		{
			// The offer popup is removed and disposed before any action starts, so the action runs
			// with only its own controller attached.
			this.removeController(this._popupController);
			this._popupController.Dispose();
			global::lorvinor.serverpopup.newinapp.data.NewInAppResult result = ( task.get_isFaulted() || task.get_isCancelled() ) ? null : task.get_result().@value;
			// The index is checked against the actual number of actions: a closed result, or an
			// index past the end such as 2 when only two actions exist, ends CLOSED.
			if (result == null || result.get_isClosed() || result.actionIndex >= this._data.actions.length)
			{
				this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
				return;
			}
			// Each action is a string map from the popup's data; the same map is later handed to
			// setupAction.
			global::haxe.ds.StringMap<object> action = (global::haxe.ds.StringMap<object>) this._data.actions[result.actionIndex];
			string actionId = this._actionExtractor.getActionId(action);
			// An action id the mapping does not know ends CLOSED without creating any action
			// controller.
			if (!this._mapping.hasInAppActionMapping(actionId))
			{
				this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
				return;
			}
			// The mapped name decides which registered InAppActionController is created; it runs
			// in this popup's view context.
			this._actionController = this._controllerFactory.createExNamed<global::lorvinor.serverpopup.inapp.InAppActionController>(typeof(global::lorvinor.serverpopup.inapp.InAppActionController), this._mapping.getInAppName(actionId), null).withContext(this.viewContext).build();
			this._actionController.setupAction(action);
			this.addController(this._actionController);
			this._actionController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onActionDone", 637013335), null, null);
		}

		public virtual void onActionDone(global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult> task)
		{
			this.removeController(this._actionController);
			this._actionController.Dispose();
			// A faulted or cancelled action ends CLOSED; otherwise its type and data become this
			// popup's result unchanged.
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
