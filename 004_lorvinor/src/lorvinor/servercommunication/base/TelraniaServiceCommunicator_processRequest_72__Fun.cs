namespace lorvinor.servercommunication.@base
{
	/// <summary>
	/// Runs on cancellation: detaches the listener and ends the task with CANCELLED. The request
	/// itself goes on; its reply finds no listener.
	/// </summary>
	public class TelraniaServiceCommunicator_processRequest_72__Fun : global::haxe.lang.Function
	{
		public TelraniaServiceCommunicator_processRequest_72__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs, global::haxe.lang.Function removeListeners) : base(0, 0)
		{
			this.tcs = tcs;
			this.removeListeners = removeListeners;
		}


		public override object __hx_invoke0_o()
		{
			this.removeListeners.__hx_invoke0_o();
			this.tcs.trySetResult(global::lorvinor.servercommunication.@base.data.CommunicatorResult.CANCELLED);
			return null;
		}


		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs;

		public global::haxe.lang.Function removeListeners;

	}
}
