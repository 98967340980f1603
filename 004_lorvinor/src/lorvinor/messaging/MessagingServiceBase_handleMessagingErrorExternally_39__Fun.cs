/*
 * Hands a faulted task's error to resolveFailed, held from construction. The task arrives as the
 * single argument and is cast to Task<object>. A task that is not faulted ends the call with null.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Attached after the continuation of handleMessagingErrorExternally: an error thrown inside it goes to resolveFailed.
	/// </summary>
	public class MessagingServiceBase_handleMessagingErrorExternally_39__Fun : global::haxe.lang.Function
	{
		public MessagingServiceBase_handleMessagingErrorExternally_39__Fun(global::haxe.lang.Function resolveFailed) : base(1, 0)
		{
			this.resolveFailed = resolveFailed;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is read from the dynamic slot, or from the float slot when the dynamic
			// one is undefined.
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.resolveFailed.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function resolveFailed;
		
	}
}
