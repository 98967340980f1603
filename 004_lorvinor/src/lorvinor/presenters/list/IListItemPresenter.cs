namespace lorvinor.presenters.list
{
	/// <summary>
	/// A list item presenter names the view class its row is built from.
	/// </summary>
	public interface IListItemPresenter<TView>
	{
		global::System.Type getViewType();
	}
}
