/*
 * Turns the finished connect task into a MessagingInitializationResult without letting its failure
 * escape.
 */
namespace lorvinor.messaging.initialization
{
	/// <summary>
	/// The connect has ended: its result is the initialization's; a connect that threw counts as
	/// failed with that error.
	/// </summary>
	public class InitializeMessagingService_initialize_40__Fun : global::haxe.lang.Function
	{
		public InitializeMessagingService_initialize_40__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::messaging.MessagingConnectResult> task = ((global::hxasync.Task<global::messaging.MessagingConnectResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Cancellation is treated the same as a fault.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				global::lorvinor.log.PFLog.e("Messaging could not connect.", task.get_error(), null);
				// Only the error's string form survives, wrapped in a new CsException with no
				// inner exception; the error object itself is logged but not kept in the result.
				return new global::lorvinor.messaging.initialization.MessagingInitializationResult(global::messaging.MessagingConnectResult.failed(new global::momo.cs.errors.CsException(global::Std.@string(task.get_error()), default(global::momo.cs.errors.CsException))));
			}
			
			// get_result gives a Null wrapper; value unwraps the connect result itself.
			return new global::lorvinor.messaging.initialization.MessagingInitializationResult(task.get_result().@value);
		}
		
		
	}
}
