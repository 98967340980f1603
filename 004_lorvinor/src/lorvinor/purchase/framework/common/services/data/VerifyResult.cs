namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// What the payment server made of a store purchase: Success with the chips it credits,
	/// Cancelled, Rejected when it dealt with the purchase without crediting it, or RestoreNeeded
	/// when it has no answer yet and the purchase is to be verified again later.
	/// </summary>
	public class VerifyResult : global::haxe.lang.ParamEnum
	{
		public VerifyResult(int index, object[] @params) : base(index, @params)
		{
		}


		public static global::lorvinor.purchase.framework.common.services.data.VerifyResult Success(global::lorvinor.purchase.framework.common.services.data.VerifyData data)
		{
			return new global::lorvinor.purchase.framework.common.services.data.VerifyResult(0, new object[]{data});
		}


		public override string getTag()
		{
			return global::lorvinor.purchase.framework.common.services.data.VerifyResult.__hx_constructs[this.index];
		}


		public static readonly string[] __hx_constructs = new string[]{"Success", "Cancelled", "Rejected", "RestoreNeeded"};

		public static readonly global::lorvinor.purchase.framework.common.services.data.VerifyResult Cancelled = new global::lorvinor.purchase.framework.common.services.data.VerifyResult(1, default(object[]));

		public static readonly global::lorvinor.purchase.framework.common.services.data.VerifyResult Rejected = new global::lorvinor.purchase.framework.common.services.data.VerifyResult(2, default(object[]));

		public static readonly global::lorvinor.purchase.framework.common.services.data.VerifyResult RestoreNeeded = new global::lorvinor.purchase.framework.common.services.data.VerifyResult(3, default(object[]));

	}
}
