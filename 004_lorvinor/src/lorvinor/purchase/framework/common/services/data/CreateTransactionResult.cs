namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// Outcome of asking the payment server for a transaction: Created with its ticket, NotCharged
	/// when the server refused it, Cancelled, or NoTransaction when the purchase goes on without one.
	/// </summary>
	public class CreateTransactionResult : global::haxe.lang.ParamEnum
	{
		public CreateTransactionResult(int index, object[] @params) : base(index, @params)
		{
		}


		public static global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult Created(string transactionId)
		{
			return new global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult(0, new object[]{transactionId});
		}


		public override string getTag()
		{
			return global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult.__hx_constructs[this.index];
		}


		public static readonly string[] __hx_constructs = new string[]{"Created", "NotCharged", "Cancelled", "NoTransaction"};

		public static readonly global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult NotCharged = new global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult(1, default(object[]));

		public static readonly global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult Cancelled = new global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult(2, default(object[]));

		public static readonly global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult NoTransaction = new global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult(3, default(object[]));

	}
}
