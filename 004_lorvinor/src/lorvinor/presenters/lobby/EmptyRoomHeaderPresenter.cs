namespace lorvinor.presenters.lobby
{
	using Type = System.Type;

	/// <summary>
	/// The place of a room header in the list of tables: a room header row in its empty state, so
	/// the tables of the next room start below it (the header itself is drawn by the background
	/// list).
	/// </summary>
	public class EmptyRoomHeaderPresenter : global::lorvinor.presenters.list.BaseListItemPresenter<global::heat.views.lobby.selectTable.SceneRoomHeaderItemView>
	{
		public EmptyRoomHeaderPresenter()
		{
		}


		public override void onInit()
		{
			this.view.roomHeaderItem_Empty();
		}


		public override global::Evtero.Size getItemSize()
		{
			return this.view.BoundingRect.Size;
		}


		public override Type getViewType()
		{
			return typeof(global::heat.views.lobby.selectTable.SceneRoomHeaderItemView);
		}

	}
}
