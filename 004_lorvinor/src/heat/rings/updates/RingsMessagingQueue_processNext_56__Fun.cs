namespace heat.rings.updates
{
	/// <summary>
	/// Runs when a message has been processed: a failure is logged, then the next message starts.
	/// </summary>
	public class RingsMessagingQueue_processNext_56__Fun : global::haxe.lang.Function
	{
		public RingsMessagingQueue_processNext_56__Fun(global::heat.rings.updates.RingsMessagingQueue _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (task.get_isFaulted())
			{
				global::lorvinor.log.PFLog.e("[RingsMessagingQueue] Message processing failed.", task.get_error(), null);
			}
			
			this._gthis.processNext();
			return null;
		}
		
		
		public global::heat.rings.updates.RingsMessagingQueue _gthis;
		
	}
}
