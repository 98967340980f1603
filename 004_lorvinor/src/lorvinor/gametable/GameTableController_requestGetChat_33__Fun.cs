/*
 * Handles the answer to a chat poll. It clears the table's in-progress flag for the poll. It then
 * passes a GetChatResponseDTO to handleChat or logs a communicator error. A failed or cancelled
 * task goes to errCallback.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// After GetChat: the chat may be asked again, and the lines not shown yet are shown at their
	/// players' seats.
	/// </summary>
	public class GameTableController_requestGetChat_33__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Captures the table, whose _isGetChatInProgress flag this step resets.
		/// </summary>
		public GameTableController_requestGetChat_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the task for the GetChat request.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> result = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult value = result.get_result().@value;
			// Cleared before the index is checked, so it is reset after both a successful answer
			// and a communicator error.
			this._gthis._isGetChatInProgress = false;
			switch (value.index)
			{
				case 0:
				{
					// The full response DTO goes to handleChat.
					this._gthis.handleChat(((global::lorvinor.data.dto.GetChatResponseDTO) (value.@params[0]) ));
					break;
				}

				case 1:
				{
					// A communicator error is logged as a warning, and no retry is made here.
					global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("GetChat failed: ", ((global::lorvinor.servercommunication.commerrors.PFCommError) (value.@params[0]) ).toString()), null, null);
					break;
				}
			}
			return null;
		}
		
	}
}
