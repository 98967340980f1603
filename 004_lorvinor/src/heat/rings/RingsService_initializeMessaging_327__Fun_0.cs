namespace heat.rings
{
	/// <summary>
	/// A ring.event message that could not be taken: the error is logged and the message is reported
	/// as not handled.
	/// </summary>
	public class RingsService_initializeMessaging_327__Fun_0 : global::haxe.lang.Function
	{
		public RingsService_initializeMessaging_327__Fun_0() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			global::lorvinor.log.PFLog.e("[RingsService] Unable to handle ring message.", error, null);
			return global::hxasync.Task<object>.forResult<bool>(new global::haxe.lang.Null<bool>(false, true), null);
		}
		
		
	}
}
