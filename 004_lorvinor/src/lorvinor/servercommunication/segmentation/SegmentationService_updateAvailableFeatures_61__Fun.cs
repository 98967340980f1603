/*
 * Turns a finished getAvailableFeatures task into one CommunicatorResult and passes it, together
 * with the feature ids that were asked about, to SegmentationService.applyAvailableFeatures.
 */
namespace lorvinor.servercommunication.segmentation
{
	/// <summary>
	/// Continuation of updateAvailableFeatures: hands the call's result (a faulted call counts as a
	/// failed one) to applyAvailableFeatures.
	/// </summary>
	public class SegmentationService_updateAvailableFeatures_61__Fun : global::haxe.lang.Function
	{
		public SegmentationService_updateAvailableFeatures_61__Fun(global::Array<int> featureIds, global::lorvinor.servercommunication.segmentation.SegmentationService _gthis) : base(1, 0)
		{
			this.featureIds = featureIds;
			this._gthis = _gthis;
		}


		public global::Array<int> featureIds;

		public global::lorvinor.servercommunication.segmentation.SegmentationService _gthis;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task comes either as the object argument or, when that is undefined, through the
			// numeric slot; both paths cast it to the task type.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (__fn_dyn1) )) );
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result;
			if (task.get_isSuccessed())
			{
				result = task.get_result().@value;
			}
			else if (task.get_isCancelled())
			{
				// Cancellation is reported as CANCELLED rather than as an error, so the receiver
				// can tell the two apart.
				result = global::lorvinor.servercommunication.@base.data.CommunicatorResult.CANCELLED;
			}
			else
			{
				// Any other failure becomes NETWORK_ERROR with code 0 and the task's error as
				// text.
				result = global::lorvinor.servercommunication.@base.data.CommunicatorResult.NETWORK_ERROR(0, global::Std.@string(task.get_error()));
			}

			// applyAvailableFeatures runs on every outcome, so these ids always receive a result.
			this._gthis.applyAvailableFeatures(this.featureIds, result);
			return global::Unit.NOTHING;
		}

	}
}
