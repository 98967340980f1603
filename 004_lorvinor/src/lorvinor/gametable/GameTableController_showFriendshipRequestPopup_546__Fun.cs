/*
 * Fails the showFriendshipRequestPopup source with the error passed in.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The failing end of showFriendshipRequestPopup: the returned task takes the error.
	/// </summary>
	public class GameTableController_showFriendshipRequestPopup_546__Fun : global::haxe.lang.Function
	{
		public GameTableController_showFriendshipRequestPopup_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.friendmessages.FriendResponseType> task) : base(1, 0)
		{
			this.task = task;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.friendmessages.FriendResponseType> task;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The dynamic slot is used unless it holds Runtime.undefined, in which case the
			// numeric slot is boxed. Once setError has run, task is settled with that error.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.task.setError(error);
			return null;
		}
		
	}
}
