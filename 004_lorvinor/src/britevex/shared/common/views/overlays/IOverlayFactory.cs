namespace britevex.shared.common.views.overlays
{
	/// <summary>
	/// Makes the overlays that a UI controller lays over its screen; a controller given none has
	/// no overlays of its own.
	/// </summary>
	public interface IOverlayFactory
	{
	}
}
