namespace lorvinor.serverpopup
{
	/// <summary>
	/// The controller of one server popup, resolved by the name its type maps to
	/// (ServerPopupMapping): it is given the popup with setupData, shows it once started and ends
	/// with the popup's ServerPopupResult, CLOSED when the popup asks nothing of its listeners.
	/// </summary>
	public class DynamicPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.serverpopup.ServerPopupResult>, global::hxautofac.IInjectable
	{
		public DynamicPopupController()
		{
		}

		public global::lorvinor.serverpopup.IServerPopup _popup;

		public virtual void setupData(global::lorvinor.serverpopup.IServerPopup popup)
		{
			this._popup = popup;
		}

		public virtual void completeWith(global::lorvinor.serverpopup.ServerPopupResultType type, object data)
		{
			this.complete(new global::lorvinor.serverpopup.ServerPopupResult(data, type, this._popup));
		}
	}
}
