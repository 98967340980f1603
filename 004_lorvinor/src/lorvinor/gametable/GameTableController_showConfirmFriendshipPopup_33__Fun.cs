/*
 * Finishes the friendship-confirmation popup once its own task settles and passes its answer on
 * through a TaskCompletionSource. The continuation holds the popup controller, the
 * GameTableController, errCallback and the source. On success it clears _activeSocialPopup,
 * detaches the popup and only then completes the source, so whoever awaits the source resumes with
 * the popup already gone.
 */
using lorvinor.controllers.popup.friendmessages;

namespace lorvinor.gametable
{
	/// <summary>
	/// Once the friendship confirmed popup is closed, it is let go and its answer is returned.
	/// </summary>
	public class GameTableController_showConfirmFriendshipPopup_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_showConfirmFriendshipPopup_33__Fun(FriendReplyPopupController friendReplyPopupController, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback, global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.friendmessages.FriendResponseType> task) : base(1, 0)
		{
			this.friendReplyPopupController = friendReplyPopupController;
			this._gthis = _gthis;
			this.errCallback = errCallback;
			this.task = task;
		}
		
		
		public FriendReplyPopupController friendReplyPopupController;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;

		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.friendmessages.FriendResponseType> task;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.friendmessages.FriendResponseType> result = ((global::hxasync.Task<global::lorvinor.presenters.popup.friendmessages.FriendResponseType>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A faulted or cancelled popup task reaches only errCallback. _activeSocialPopup stays
			// set, the popup stays attached, and task is not completed here.
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.presenters.popup.friendmessages.FriendResponseType value = result.get_result().@value;
			this._gthis._activeSocialPopup = null;
			this._gthis.removeController(this.friendReplyPopupController);
			this.task.setResult(value);
			return null;
		}
		
	}
}
