/*
 * Runs when the task of the friendship refusal finishes. A faulted or cancelled task hands its
 * error to errCallback. A result at index 0 removes the invite under the string form of userId.
 * Any other index leaves the invite in place and raises no error.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Once the server took the refusal, the player is no longer a pending invite.
	/// </summary>
	public class GameTableController_declineFriendship_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_declineFriendship_33__Fun(double userId, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.userId = userId;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		/// <summary>
		/// Turned into the invite key by Std.string only when the invite is removed.
		/// </summary>
		public double userId;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> result = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.servercommunication.@base.data.CommunicatorResult value = result.get_result().@value;
			if (( value.index == 0 ))
			{
				this._gthis._socialDataProvider.removeIncomingInvite(global::Std.@string(this.userId));
			}
			return null;
		}
		
	}
}
