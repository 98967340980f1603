/*
 * Puts the log-sending flow into an error state: titles the owner "ERROR" plus the message, then
 * resolves with no next state.
 */
using hxasync;

namespace lorvinor.log
{
	public class ErrorState : SendLogsState
	{
		public ErrorState(ISendLogsController stateOwner, string message) : base(stateOwner)
		{
			this._stateOwner.setTitle("ERROR " + message);
		}

		public override Task<SendLogsState> process()
		{
			return Task<object>.forResult<SendLogsState>(default(haxe.lang.Null<SendLogsState>), null);
		}
	}
}
