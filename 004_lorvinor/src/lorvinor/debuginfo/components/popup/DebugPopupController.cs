namespace lorvinor.debuginfo.components.popup
{
	/// <summary>
	/// Controller of the debug popup. In this build the debug display is the stub
	/// (DebugDisplayStub), so the popup has nothing to show.
	/// </summary>
	public class DebugPopupController : global::sydenor.common.controllers.infra.ControllerBase, hxautofac.IInjectable
	{
		public DebugPopupController() : base()
		{
		}
	}
}
