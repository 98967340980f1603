namespace momo.widgets
{
	/// <summary>
	/// A table with fixed size whose items' widgets see the pointer hovering over them, as the
	/// pointer's events pass through the table to the item under it.
	/// </summary>
	public class HoveredTableNode : global::Evtero.Scene.V3.Widgets.TableNode
	{
		public HoveredTableNode(global::Evtero.Game game, global::Evtero.MVC.IDataViewBinding binding) : base(game, binding, global::Evtero.Scene.SizeMode.Fixed)
		{
		}

	}
}
