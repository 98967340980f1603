namespace lorvinor.controllers
{
	/// <summary>
	/// Marks a child controller that covers the lobby while it is attached (a popup of its own): the
	/// lobby hides its notices and tooltips and mutes its noise until the controller is removed.
	/// </summary>
	public interface IUiBlockingController : global::sydenor.common.controllers.infra.IController
	{
	}
}
