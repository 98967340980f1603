using Evtero;
using lorvinor.presenters.list;
using heat.views.ext.social;

namespace heat.socialcenter.popup.friends.presenters.list
{
	using Type = System.Type;

	/// <summary>
	/// The blank row that closes the friends list after its friendship requests, so the last real row can be
	/// scrolled clear of the list's bottom edge.
	/// </summary>
	public class EmptyFriendshipRequestPresenter : BaseListItemPresenter<FriendsItemRequestingView>
	{
		public EmptyFriendshipRequestPresenter()
		{
		}

		public override void onInit()
		{
			this.view.friendsItem_StringEmpty();
		}

		public override Size getItemSize()
		{
			return this.view.BoundingRect.Size;
		}

		public override Type getViewType()
		{
			return typeof(FriendsItemRequestingView);
		}
	}
}
