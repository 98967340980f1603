namespace lorvinor.presenters.popup.update
{
	/// <summary>
	/// The popup asking to update the game: a system popup (its texts and buttons set through
	/// setData) on the generic popup scene.
	/// </summary>
	public class UpdateMobileClientPopupPresenter : global::lorvinor.presenters.popup.SystemPopupPresenter
	{
		public UpdateMobileClientPopupPresenter() : base()
		{
		}
	}
}
