/*
 * Runs when getMergeInfo finishes and carries the request, the token, the service and the shared
 * tcs from performMerge, so the merge step can reuse them. A faulted or cancelled call goes to
 * onError. A result whose index is not 0 ends the merge as ERROR tagged "getMergeInfo", and merge
 * is never called. Index 0 sends the same request to merge and hands that call's outcome to the
 * next continuation, which completes the same tcs.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// The service told whether the accounts can be merged: on an error the merge ends there,
	/// otherwise the same request merges them.
	/// </summary>
	public class TelraniaMergeService_performMerge_33__Fun : global::haxe.lang.Function
	{
		public TelraniaMergeService_performMerge_33__Fun(global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.authentication.services.TelraniaMergeService _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.MergeServiceResult> tcs) : base(1, 0)
		{
			this.dto = dto;
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.onError = onError;
			this.tcs = tcs;
		}
		
		
		public global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::lorvinor.authentication.services.TelraniaMergeService _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.MergeServiceResult> tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The finished task arrives as the single argument; the numeric slot is used only when
			// the dynamic one is undefined.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult info = task.get_result().@value;
			// Index 0 counts as a success; any other case is an error, which the extractor turns
			// into the service's error.
			if (( info.index != 0 ))
			{
				this.tcs.setResult(global::lorvinor.authentication.services.data.MergeServiceResult.ERROR(global::lorvinor.authentication.helpers.ErrorExtractionUtils.extractErrorFromCommunicatorResult<object>(info), "getMergeInfo"));
				return null;
			}
			
			// The call goes through _gthis, so the same communicator that answered getMergeInfo
			// also receives merge.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> next = this._gthis._mergeCommunicator.merge(this.dto, this.cancellationToken).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(next).continueWith<object>(new global::lorvinor.authentication.services.TelraniaMergeService_performMerge_33__Fun_0(this.onError, this.tcs), null, null).continueWith<object>(new global::lorvinor.authentication.services.TelraniaMergeService_performMerge_39__Fun(this.onError), null, null);
			// This always returns null; the outcome travels only through tcs or onError.
			return null;
		}
		
	}
}
