/*
 * Continuation for one online friend message. When its task ends, the current online friend
 * controller is removed and the field set to null, whatever the outcome. A fault or cancellation
 * goes to onError. Otherwise the result either joins the friend's game or moves on to the next
 * message.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when an online friend's notice has ended: it leaves the lobby. Join takes the player to the
	/// friend's game; otherwise the next notice is tried.
	/// </summary>
	public class HeatLobbyController_showNextOnlineFriendMessage_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_showNextOnlineFriendMessage_33__Fun(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType> task = ((global::hxasync.Task<global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			this.me.removeController(this.me._currentOnlineFriendController);
			// The field is cleared before any branch, so no path keeps a reference to the finished
			// message.
			this.me._currentOnlineFriendController = null;
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType result = task.get_result().@value;
			// In index 1, the first parameter is the friend's OnlineFriendDataDTO. Every other
			// index falls through to the next message.
			if (( result.index == 1 ))
			{
				global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO friend = ((global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO) (result.@params[0]) );
				// gameId is a string parsed with Std.parseFloat. An id that is not numeric parses
				// to NaN, and joinGame receives that NaN.
				this.me.joinGame(global::Std.parseFloat(friend.gameId));
				return null;
			}
			
			// Calling showNextOnlineFriendMessage again shows messages one at a time, each after
			// the previous result arrives.
			this.me.showNextOnlineFriendMessage();
			return null;
		}
		
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
	}
}
