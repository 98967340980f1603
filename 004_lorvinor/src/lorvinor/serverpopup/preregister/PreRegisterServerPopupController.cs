/*
 * Runs the pre-registration popup as a child controller. onStart builds the child through the
 * factory with this controller's view context, gives it the popup's url field, adds it and waits
 * on its result. When that result arrives, onPopupClosed detaches and disposes the child and
 * completes this popup.
 */
namespace lorvinor.serverpopup.preregister
{
	/// <summary>
	/// The pre-registration popup: the player is taken to the popup's page ("url").
	/// </summary>
	public class PreRegisterServerPopupController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public PreRegisterServerPopupController(global::britevex.shared.ControllerFactory controllerFactory)
		{
			this._controllerFactory = controllerFactory;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.serverpopup.preregister.PreRegisterPopupController _popupController;

		public override void onStart()
		{
			this._popupController = this._controllerFactory.createEx<global::lorvinor.serverpopup.preregister.PreRegisterPopupController>(typeof(global::lorvinor.serverpopup.preregister.PreRegisterPopupController), null).withContext(this.viewContext).build();
			this._popupController.setupData(this._popup.getField("url", null));
			this.addController(this._popupController);
			// Whatever result the child reports, this popup ends as CLOSED, because onPopupClosed
			// never reads the task it is given.
			this._popupController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(object task)
		{
			this.removeController(this._popupController);
			this._popupController.Dispose();
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
