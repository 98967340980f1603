/*
 * Continuation of the social network data fetch. It returns the first parameter of a successful
 * answer as Some, and None for a faulted task, a cancelled task or an answer with a non-zero
 * index.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// The network answered: its data of the player, or nothing when it failed.
	/// </summary>
	public class SocialNetworkDataService_retrieveSocialNetworkData_45__Fun : global::haxe.lang.Function
	{
		public SocialNetworkDataService_retrieveSocialNetworkData_45__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// The conditions short-circuit, so the result is read only for a task that neither
			// faulted nor was cancelled.
			if (( ! (task.get_isFaulted()) && ! (task.get_isCancelled()) && ( task.get_result().@value.index == 0 ) ))
			{
				// The first parameter is passed on untyped; callers cast it.
				return global::lorvinor.utils.tasks.OptionalResult.Some(task.get_result().@value.@params[0]);
			}
			
			return global::lorvinor.utils.tasks.OptionalResult.None;
		}
		
	}
}
