/*
 * Drives the divider row between groups of the friends list. It has no data, buttons or sound.
 * onInit wires a FriendAnimationController to the row, so the list can wait on its hide, move and
 * show signals like any other row. The state methods play the divider's own animations.
 */
using Evtero;
using haxe.lang;
using momo.signals;
using lorvinor.presenters.list;
using heat.views.ext.social;

namespace heat.socialcenter.popup.friends.presenters.list
{
	using Type = System.Type;

	/// <summary>
	/// The line between two groups of the friends list; it hides and moves up with the rows when
	/// the last row of the group above it is removed.
	/// </summary>
	public class SeparatorFriendPresenter : BaseListItemPresenter<FriendsSeparatorView>, IFriendPresenter
	{
		public FriendAnimationController _animationController = null;

		public SeparatorFriendPresenter()
		{
		}

		public override void onInit()
		{
			this._animationController = new FriendAnimationController(this.view.friendsItem);
			this._animationController.init();
			this.showStaticState();
		}

		/// <summary>
		/// There is no model to show; a reused divider is only put back in its resting state.
		/// </summary>
		public virtual void setData()
		{
			this.showStaticState();
		}

		public override void onDispose()
		{
			// Only the animation link needs undoing, since onInit set up nothing else.
			this._animationController.dispose();
		}

		public override Size getItemSize()
		{
			return this.view.BoundingRect.Size;
		}

		public override Type getViewType()
		{
			return typeof(FriendsSeparatorView);
		}

		public virtual string getPlayerId()
		{
			// A divider has no player, so its id is always null.
			return null;
		}

		public virtual SignalBase0 getHidedSingal()
		{
			return this._animationController.getHidedSignal();
		}

		public virtual SignalBase0 getMoveFinishedSingal()
		{
			return this._animationController.getMoveFinishedSignal();
		}

		public virtual SignalBase0 getStringShowedSignal()
		{
			return this._animationController.getStringShowedSignal();
		}

		public virtual void showStaticState()
		{
			this.view.friendsItem_StringStatic();
		}

		public virtual void showHideState()
		{
			this.view.friendsItem_StringHide();
		}

		public virtual void showShowState()
		{
			this.view.friendsItem_StringShow();
		}

		public virtual void showMoveUpState()
		{
			this.view.friendsItem_StringMoveUp();
		}

		public virtual void showMoveUpLastState()
		{
			this.view.friendsItem_StringMoveUpLast();
		}

		public virtual void showEmptyState()
		{
			this.view.friendsItem_EmptyString();
		}
	}
}
