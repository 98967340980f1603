namespace lorvinor.debuginfo.components.popup
{
	/// <summary>
	/// Controller of the debug information. In this build the debug display is the stub
	/// (DebugDisplayStub), so the controller has nothing to show.
	/// </summary>
	public class DebugController : global::sydenor.common.controllers.infra.ControllerBase, hxautofac.IInjectable
	{
		public DebugController() : base()
		{
		}
	}
}
