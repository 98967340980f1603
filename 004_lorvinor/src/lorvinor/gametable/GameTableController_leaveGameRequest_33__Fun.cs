/*
 * Maps the LeaveGame answer onto a bool completion source. Index 0 sets true. Index 1 hands its
 * PFCommError to handleMajorGameRequestError and then sets false. Any other index sets false. A
 * faulted or cancelled task goes to errCallback and leaves the source unset, so no bool is given
 * on that path.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// After LeaveGame: true once the server let the player go; a refusal is a major game error
	/// and gives false, as does a call cancelled with the table.
	/// </summary>
	public class GameTableController_leaveGameRequest_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_leaveGameRequest_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback, global::hxasync.TaskCompletionSource<bool> task) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
			this.task = task;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;

		/// <summary>
		/// Set on every answer the server gives, whatever its index.
		/// </summary>
		public global::hxasync.TaskCompletionSource<bool> task;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> result = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult value = result.get_result().@value;
			switch (value.index)
			{
				case 0:
				{
					this.task.setResult(true);
					break;
				}

				case 1:
				{
					// The error is handled before the result is set, so the waiting code sees
					// false only after the major error handling has started.
					this._gthis.handleMajorGameRequestError(((global::lorvinor.servercommunication.commerrors.PFCommError) (value.@params[0]) ));
					this.task.setResult(false);
					break;
				}

				default:
				{
					this.task.setResult(false);
					break;
				}
			}
			return null;
		}
		
	}
}
