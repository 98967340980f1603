namespace heat.lobby.league.prizespanel.prizeslist
{
	/// <summary>
	/// The line between two zones in the list of prizes by place; it shows no data.
	/// </summary>
	public class LeaguePrizeSeparatorPresenter : global::lorvinor.presenters.list.BaseListItemPresenter<global::heat.views.ext.prizesOnPlaces.LeagueSeparatorItemView>
	{
		public LeaguePrizeSeparatorPresenter()
		{
		}
		
		
		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.prizesOnPlaces.LeagueSeparatorItemView);
		}
		
		
		public override global::Evtero.Size getItemSize()
		{
			return this.view.BoundingRect.Size;
		}
		
		
	}
}
