/*
 * Continuation of the app requests fetch. It collects the distinct sender ids of the requests and
 * returns them as an optional result. A failed, cancelled or error answer, or one with no senders,
 * gives None.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// The app requests came: the ids of their senders, once each; nothing when there are none or the
	/// network failed.
	/// </summary>
	public class SocialNetworkDataService_getInviters_60__Fun : global::haxe.lang.Function
	{
		public SocialNetworkDataService_getInviters_60__Fun() : base(1, 0)
		{
		}
		
		
		/// <summary>
		/// The argument is the object, or the float when the object slot is undefined, cast to the
		/// communicator task.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Because the conditions short-circuit, the result value is read only when the task
			// neither faulted nor was cancelled.
			if (( task.get_isFaulted() || task.get_isCancelled() || ( task.get_result().@value.index != 0 ) ))
			{
				return global::lorvinor.utils.tasks.OptionalResult.None;
			}
			
			global::Array<object> apprequests = ((global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO) (task.get_result().@value.@params[0]) ).apprequests;
			global::Array<object> inviters = new global::Array<object>();
			int i = 0;
			// A null apprequests array skips the loop, so the result is None.
			while (( ( apprequests != null ) && ( i < apprequests.length ) ))
			{
				global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO apprequest = ((global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO) (apprequests[i]) );
				i++;
				// Requests with no sender are skipped; indexOf keeps each id once, so senders A,
				// B, A give [A, B].
				if (( ( apprequest.from != null ) && ( inviters.indexOf(apprequest.from.id, default(global::haxe.lang.Null<int>)) < 0 ) ))
				{
					inviters.push(apprequest.from.id);
				}
			
			}
			
			// An empty list is returned as None rather than Some of an empty array.
			if (( inviters.length == 0 ))
			{
				return global::lorvinor.utils.tasks.OptionalResult.None;
			}
			
			return global::lorvinor.utils.tasks.OptionalResult.Some(inviters);
		}
		
	}
}
