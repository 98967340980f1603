namespace heat.rings
{
	/// <summary>
	/// Runs when every update of the message has been applied: the message is processed.
	/// </summary>
	public class RingsService_onInternalQueueMessage_131__Fun : global::haxe.lang.Function
	{
		public RingsService_onInternalQueueMessage_131__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs) : base(0, 0)
		{
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.tcs.setResult(null);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
	}
}
