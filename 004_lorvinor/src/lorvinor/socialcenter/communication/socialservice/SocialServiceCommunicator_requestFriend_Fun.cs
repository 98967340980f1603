/*
 * Carries the communicator and the target userId into the continuation of the token request. It
 * returns the task the chain continues with: either the post, or the token task itself.
 */
namespace lorvinor.socialcenter.communication.socialservice
{
	/// <summary>
	/// The friend request token came: the request is posted with it; without one the token's
	/// answer stands.
	/// </summary>
	public class SocialServiceCommunicator_requestFriend_Fun : global::haxe.lang.Function
	{
		public SocialServiceCommunicator_requestFriend_Fun(global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator _gthis, double userId) : base(1, 0)
		{
			this._gthis = _gthis;
			this.userId = userId;
		}

		public global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator _gthis;

		public double userId;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = (global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) __fn_dyn1;
			// Only a success in case 0 is read; a failure or any other case falls through to the
			// final return.
			if (task.get_isSuccessed() && task.get_result().@value.index == 0)
			{
				// Unlike the relation continuation, this uses as, so a param of another type gives
				// null and falls through instead of throwing.
				global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO response = task.get_result().@value.@params[0] as global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO;
				if (response != null && response.token != null)
				{
					return this._gthis.postFriendRequest(response.token, this.userId);
				}
			}
			return task;
		}
	}
}
