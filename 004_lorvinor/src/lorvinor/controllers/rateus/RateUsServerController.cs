/*
 * Server-driven rate-us flow built on DynamicPopupController. onStart creates the first popup
 * controller in this viewContext, adds it as a child and waits for its result in onRated. onRated
 * either ends the flow or opens the second popup, whose result reaches onSecondPopupClosed. That
 * handler ends at once, opens the support page and ends, or waits for the store rating in
 * onRatedInStore. _action holds the latest non-null choice, and every completeWith reports it.
 */
namespace lorvinor.controllers.rateus
{
	/// <summary>
	/// The rate-us server popup ("19"): the stars first; a rating (good or poor) leads to the second
	/// popup, where rating the game opens the store and tells the server this version was rated
	/// (RateUsNativeLogic), and contact opens the support page. Ends CLOSED with the last choice
	/// (RateUsActionType).
	/// </summary>
	public class RateUsServerController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public RateUsServerController(global::britevex.shared.ControllerFactory controllerFactory, global::lorvinor.serverpopup.RateUsNativeLogic rateUsNativeLogic, global::lorvinor.logic.SupportPageLogic supportPageLogic)
		{
			this._controllerFactory = controllerFactory;
			this._rateUsNativeLogic = rateUsNativeLogic;
			this._supportPageLogic = supportPageLogic;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.serverpopup.RateUsNativeLogic _rateUsNativeLogic;

		public global::lorvinor.logic.SupportPageLogic _supportPageLogic;

		public global::lorvinor.controllers.rateus.RateUsPopupController _ratePopupController;

		public global::lorvinor.controllers.rateus.RateUsSecondPopupController _secondPopupController;

		/// <summary>
		/// Null when the first popup faulted or was cancelled; onSecondPopupClosed only ever
		/// replaces it with a non-null action.
		/// </summary>
		public global::lorvinor.presenters.popup.rateus.RateUsActionType _action;

		public override void onStart()
		{
			this._ratePopupController = this._controllerFactory.createEx<global::lorvinor.controllers.rateus.RateUsPopupController>(typeof(global::lorvinor.controllers.rateus.RateUsPopupController), null).withContext(this.viewContext).build();
			this.addController(this._ratePopupController);
			this._ratePopupController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onRated", 2053230565), null, null);
		}

		public virtual void onRated(global::hxasync.Task<global::lorvinor.presenters.popup.rateus.RateUsActionType> task)
		{
			// Each child is removed and disposed before its result is read, so only one popup
			// controller is attached at a time.
			this.removeController(this._ratePopupController);
			this._ratePopupController.Dispose();
			this._action = task.get_isFaulted() || task.get_isCancelled() ? null : task.get_result().@value;
			// Only "2" and "3" go on to the second popup. Any other action, or none, ends with
			// CLOSED and that action. For example, a plain close gives action "1" and ends here.
			if (this._action == null || ( this._action.type != "2" && this._action.type != "3" ))
			{
				this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, this._action);
				return;
			}
			this._secondPopupController = this._controllerFactory.createEx<global::lorvinor.controllers.rateus.RateUsSecondPopupController>(typeof(global::lorvinor.controllers.rateus.RateUsSecondPopupController), null).withContext(this.viewContext).build();
			// The good/poor flag comes from the type: "2" gives true and "3" gives false. The
			// stars pass through unchanged.
			this._secondPopupController.setup(this._action.type == "2", this._action.starsCount);
			this.addController(this._secondPopupController);
			this._secondPopupController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onSecondPopupClosed", 1482559941), null, null);
		}

		public virtual void onSecondPopupClosed(global::hxasync.Task<global::lorvinor.presenters.popup.rateus.RateUsActionType> task)
		{
			this.removeController(this._secondPopupController);
			this._secondPopupController.Dispose();
			global::lorvinor.presenters.popup.rateus.RateUsActionType action = task.get_isFaulted() || task.get_isCancelled() ? null : task.get_result().@value;
			// A failed second popup keeps the action from the first one, so the report still
			// carries the star rating.
			if (action != null)
			{
				this._action = action;
			}
			if (action != null && action.type == "4")
			{
				// The flow stays open until the store rating task ends, and onRatedInStore does
				// not check that task's outcome.
				this._rateUsNativeLogic.rate(this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onRatedInStore", 1716140119), null, null);
				return;
			}
			if (action != null && action.type == "5")
			{
				this._supportPageLogic.openSupportPage();
			}
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, this._action);
		}

		public virtual void onRatedInStore(object task)
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, this._action);
		}
	}
}
