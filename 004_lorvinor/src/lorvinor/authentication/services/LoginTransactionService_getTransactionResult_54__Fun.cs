namespace lorvinor.authentication.services
{
	/// <summary>
	/// Ends a wait for the transaction when the waiter's token is cancelled.
	/// </summary>
	public class LoginTransactionService_getTransactionResult_54__Fun : global::haxe.lang.Function
	{
		public LoginTransactionService_getTransactionResult_54__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> wait) : base(0, 0)
		{
			this.wait = wait;
		}


		public override object __hx_invoke0_o()
		{
			this.wait.trySetCancelled(default(global::hxasync.TaskCanceledException));
			return null;
		}


		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> wait;

	}
}
