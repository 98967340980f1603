/*
 * Runs when the merge call started by performMerge finishes, and settles the shared tcs. A faulted
 * or cancelled call goes to onError, a result with index 0 becomes SUCCESS, and any other index
 * becomes ERROR tagged "merge". It leaves the merge store and the in-progress flag to endMerge.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// The merge request was answered: SUCCESS, or ERROR with the service's error at the merge
	/// step.
	/// </summary>
	public class TelraniaMergeService_performMerge_33__Fun_0 : global::haxe.lang.Function
	{
		public TelraniaMergeService_performMerge_33__Fun_0(global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.MergeServiceResult> tcs) : base(1, 0)
		{
			this.onError = onError;
			this.tcs = tcs;
		}
		
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.MergeServiceResult> tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The unpacking matches the getMergeInfo step: the finished task is the dynamic
			// argument unless that argument is undefined.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult merged = task.get_result().@value;
			// The tag "merge" lets callers tell this failure apart from one at the getMergeInfo
			// step.
			this.tcs.setResult(( (merged.index == 0) ? (global::lorvinor.authentication.services.data.MergeServiceResult.SUCCESS) : (global::lorvinor.authentication.services.data.MergeServiceResult.ERROR(global::lorvinor.authentication.helpers.ErrorExtractionUtils.extractErrorFromCommunicatorResult<object>(merged), "merge")) ));
			return null;
		}
		
	}
}
