/*
 * Handles the answer to the chat texts request. On success the data list of the
 * ChatTextScreenListDTO goes to handleGetChatTextsResponse. A communicator error is only logged as
 * a warning. A failed or cancelled task goes to errCallback.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// After GetChatTexts: the canned chat lines (by screen) set up the chat; without them the chat
	/// stays empty.
	/// </summary>
	public class GameTableController_receiveChatTexts_33__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Only the table and the error callback are captured.
		/// </summary>
		public GameTableController_receiveChatTexts_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the task for the GetChatTexts request.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> result = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult value = result.get_result().@value;
			// Index 0 holds the DTO and index 1 holds a PFCommError. Other indexes are ignored.
			switch (value.index)
			{
				case 0:
				{
					// Only the data field of the DTO is passed on.
					this._gthis.handleGetChatTextsResponse(((global::lorvinor.data.dto.ChatTextScreenListDTO) (value.@params[0]) ).data);
					break;
				}

				case 1:
				{
					// On a communicator error the chat setup is not called. Only the error text is
					// logged.
					global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("GetChatTexts failed: ", ((global::lorvinor.servercommunication.commerrors.PFCommError) (value.@params[0]) ).toString()), null, null);
					break;
				}
			}
			return null;
		}
		
	}
}
