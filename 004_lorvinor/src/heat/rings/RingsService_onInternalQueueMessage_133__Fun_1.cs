/*
 * Checks a finished task and passes its error to the stored onUpdatesError callback only when the
 * task faulted.
 */
namespace heat.rings
{
	/// <summary>
	/// Attached after an update's continuation: an error thrown inside it goes to onUpdatesError.
	/// </summary>
	public class RingsService_onInternalQueueMessage_133__Fun_1 : global::haxe.lang.Function
	{
		public RingsService_onInternalQueueMessage_133__Fun_1(global::haxe.lang.Function onUpdatesError) : base(1, 0)
		{
			this.onUpdatesError = onUpdatesError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			// A cancelled or successful task is ignored, so only a fault reaches onUpdatesError.
			if (task.get_isFaulted())
			{
				this.onUpdatesError.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function onUpdatesError;
		
	}
}
