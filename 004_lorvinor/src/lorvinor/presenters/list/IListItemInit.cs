namespace lorvinor.presenters.list
{
	/// <summary>
	/// A list item that is set up on the root node of its row's view.
	/// </summary>
	public interface IListItemInit
	{
		void init(global::Evtero.Scene.V3.ContainerNode rootSceneObject);
	}
}
