/*
 * Forwards the error of a faulted task, once, to connectIfNeededFailed. The float slot of that
 * call carries 0.0 and is unused. Tasks that completed or were cancelled pass through with nothing
 * done.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Attached after the continuation of onAppResumed: an error thrown inside it goes to connectIfNeededFailed.
	/// </summary>
	public class MessagingServiceBase_onAppResumed_39__Fun : global::haxe.lang.Function
	{
		public MessagingServiceBase_onAppResumed_39__Fun(global::haxe.lang.Function connectIfNeededFailed) : base(1, 0)
		{
			this.connectIfNeededFailed = connectIfNeededFailed;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Cancellation is not tested here, only a fault.
			if (task.get_isFaulted())
			{
				this.connectIfNeededFailed.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function connectIfNeededFailed;
		
	}
}
