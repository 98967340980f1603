/*
 * Handles the server answer to a rebuy with the chosen buy-in. It sorts the communicator result by
 * its index: index 0 carries a RegisterGameResponseDTO, and index 1 carries a PFCommError. A
 * failed or cancelled task goes to errCallback instead.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// After the rebuy (RegisterGame with the chosen amount at this game): the answer goes to
	/// handleRebuyResponse; a refusal takes the spinner off and is a major game error.
	/// </summary>
	public class GameTableController_proceedRebuyWithSelectedBuyIn_33__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// selectedBuyIn is kept here only for the log line on success.
		/// </summary>
		public GameTableController_proceedRebuyWithSelectedBuyIn_33__Fun(double selectedBuyIn, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.selectedBuyIn = selectedBuyIn;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public double selectedBuyIn;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the task for the rebuy request.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> result = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult value = result.get_result().@value;
			// Index 0 is success and index 1 is error. Any other index falls through, and nothing
			// is done.
			switch (value.index)
			{
				case 0:
				{
					// The chosen buy-in is logged at debug level, for example "Rebuy done: buyIn =
					// 400".
					global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Rebuy done: buyIn = ", global::haxe.lang.Runtime.toString(this.selectedBuyIn)), null, null);
					// The response DTO from params[0] goes to handleRebuyResponse.
					this._gthis.handleRebuyResponse(((global::lorvinor.data.dto.RegisterGameResponseDTO) (value.@params[0]) ));
					break;
				}

				case 1:
				{
					// The spinner is hidden before the error handler runs.
					this._gthis.hideSpinnerOverlay();
					// The communicator error from params[0] is passed on unchanged.
					this._gthis.handleMajorGameRequestError(((global::lorvinor.servercommunication.commerrors.PFCommError) (value.@params[0]) ));
					break;
				}
			}
			return null;
		}
		
	}
}
