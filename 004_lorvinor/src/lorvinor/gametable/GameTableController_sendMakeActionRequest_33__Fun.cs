/*
 * Carries the outcome of a MakeAction request back to GameTableController. The settled task is
 * first checked for fault or cancellation, which goes to errCallback. Otherwise the
 * ObsoleteCommunicatorResult index sends a MakeActionResponseDTO to handleMakeActionResponse or a
 * PFCommError to handleMakeActionError.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// After MakeAction: the round it answers with goes to handleMakeActionResponse, a refusal to
	/// handleMakeActionError (which undoes the move shown).
	/// </summary>
	public class GameTableController_sendMakeActionRequest_33__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// _gthis and errCallback are captured at construction, so the continuation reports to the
		/// controller and error handler that were current when it was built.
		/// </summary>
		public GameTableController_sendMakeActionRequest_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> result = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult value = result.get_result().@value;
			// Only params[0] is read in either case; an index outside 0 and 1 ends the call with
			// null and calls no handler.
			switch (value.index)
			{
				case 0:
				{
					this._gthis.handleMakeActionResponse(((global::lorvinor.data.dto.MakeActionResponseDTO) (value.@params[0]) ));
					break;
				}

				case 1:
				{
					this._gthis.handleMakeActionError(((global::lorvinor.servercommunication.commerrors.PFCommError) (value.@params[0]) ));
					break;
				}
			}
			return null;
		}
		
	}
}
