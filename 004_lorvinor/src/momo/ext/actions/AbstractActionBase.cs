namespace momo.ext.actions
{
	/// <summary>
	/// The base of momo's own actions: an engine action that they drive themselves.
	/// </summary>
	public abstract class AbstractActionBase : global::Evtero.Actions.AbstractAction
	{
	}
}
