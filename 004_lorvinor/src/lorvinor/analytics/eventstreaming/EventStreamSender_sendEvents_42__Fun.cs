namespace lorvinor.analytics.eventstreaming
{
	/// <summary>
	/// The event stream service answered the send; a failure is logged. The send ends either way.
	/// </summary>
	public class EventStreamSender_sendEvents_42__Fun : global::haxe.lang.Function
	{
		public EventStreamSender_sendEvents_42__Fun(global::hxasync.TaskCompletionSource<global::Unit> sent, bool failed) : base(1, 0)
		{
			this.sent = sent;
			this.failed = failed;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			if (this.failed)
			{
				global::lorvinor.log.PFLog.w("The event stream could not send its events.", ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ), null);
			}
			
			this.sent.trySetResult(global::Unit.NOTHING);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> sent;
		
		public bool failed;
		
	}
}
