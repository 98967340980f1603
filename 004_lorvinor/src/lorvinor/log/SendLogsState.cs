/*
 * Base of the log-sending states: each holds the ISendLogsController it reports to, and process,
 * which yields the next state, must be overridden.
 */
using hxasync;

namespace lorvinor.log
{
	public class SendLogsState : haxe.lang.HxObject
	{
		public SendLogsState(ISendLogsController stateOwner)
		{
			this._stateOwner = stateOwner;
		}

		public SendLogsState(haxe.lang.EmptyObject empty)
		{
		}

		public static void __hx_ctor_pf_log_SendLogsState(SendLogsState __hx_this, ISendLogsController stateOwner)
		{
			__hx_this._stateOwner = stateOwner;
		}

		/// <summary>
		/// Calling this on the base class always throws.
		/// </summary>
		public virtual Task<SendLogsState> process()
		{
			throw haxe.lang.HaxeException.wrap("Not implemented");
		}

		public ISendLogsController _stateOwner;
	}
}
