namespace lorvinor.presenters.list
{
	/// <summary>
	/// A list item presenter names the view class its row is built from; the presenter factory
	/// builds it as any presenter.
	/// </summary>
	public interface IListItemPresenter<TView> : global::lorvinor.presenters.IPresenter
	{
	}
}
