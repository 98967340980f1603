/*
 * Continuation for a social popup's FriendResponseType task that keeps the message queue moving.
 * On a completed task it clears _socialPopupInProgress and passes the answer, with the captured
 * message's userId and userName, to proceedSocialPopupResult. It then calls showNextSocialMessage.
 * A faulted or cancelled task goes to errCallback instead; the flag then stays as it was and no
 * next message is requested here.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The friend popup answered: the answer goes to the social service and the next message queued
	/// is shown.
	/// </summary>
	public class GameTableController_showNextSocialMessage_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_showNextSocialMessage_33__Fun(global::lorvinor.socialcenter.SocialMessage socialMessage, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.socialMessage = socialMessage;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.socialcenter.SocialMessage socialMessage;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.friendmessages.FriendResponseType> result = ((global::hxasync.Task<global::lorvinor.presenters.popup.friendmessages.FriendResponseType>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.presenters.popup.friendmessages.FriendResponseType value = result.get_result().@value;
			// The flag is cleared before either call, so it is already false by the time
			// showNextSocialMessage runs.
			this._gthis._socialPopupInProgress = false;
			this._gthis.proceedSocialPopupResult(value, this.socialMessage.userId, this.socialMessage.userName);
			this._gthis.showNextSocialMessage();
			return null;
		}
		
	}
}
