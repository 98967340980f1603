namespace sydenor.common.controllers.infra
{
	/// <summary>
	/// The states of a controller (get_state) by name: not yet initialized, being disposed, disposed.
	/// </summary>
	public class ControllerState
	{
		public const int NotInitialized = global::sydenor.common.controllers.infra.ControllerBase.CREATED;

		public const int Disposing = global::sydenor.common.controllers.infra.ControllerBase.DISPOSING;

		public const int Disposed = global::sydenor.common.controllers.infra.ControllerBase.DISPOSED;
	}
}
