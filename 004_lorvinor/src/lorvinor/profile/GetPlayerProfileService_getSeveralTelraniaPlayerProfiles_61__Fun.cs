/*
 * Maps the task of one profile request to its profile data. A faulted or cancelled task, or a
 * CommunicatorResult whose index is not 0, gives null. Otherwise the first parameter is read as a
 * TelraniaProfileResponseDTO and its data is returned.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// One profile of several: its data when the service gave it, null otherwise.
	/// </summary>
	public class GetPlayerProfileService_getSeveralTelraniaPlayerProfiles_61__Fun : global::haxe.lang.Function
	{
		public GetPlayerProfileService_getSeveralTelraniaPlayerProfiles_61__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// The conditions short-circuit in order, so get_result is read only from a task that
			// neither faulted nor was cancelled.
			if (( task.get_isFaulted() || task.get_isCancelled() || ( task.get_result().@value.index != 0 ) ))
			{
				return null;
			}
			
			global::lorvinor.authentication.communicators.data.TelraniaProfileResponseDTO response = ((global::lorvinor.authentication.communicators.data.TelraniaProfileResponseDTO) (task.get_result().@value.@params[0]) );
			return response.data;
		}
		
		
	}
}
