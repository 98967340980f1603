namespace lorvinor.servercommunication.@base.data
{
	/// <summary>
	/// Outcome of a poker server call: SUCCESS carries the mapped reply, ERROR the PFCommError that
	/// describes the failure, CANCELLED has no arguments.
	/// </summary>
	public class ObsoleteCommunicatorResult : global::haxe.lang.ParamEnum
	{
		public ObsoleteCommunicatorResult(int index, object[] @params) : base(index, @params)
		{
		}


		public static global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult SUCCESS(object result)
		{
			return new global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult(0, new object[]{result});
		}


		public static global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult ERROR(global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			return new global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult(1, new object[]{error});
		}


		public override string getTag()
		{
			return global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.__hx_constructs[this.index];
		}


		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "ERROR", "CANCELLED"};

		public static readonly global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult CANCELLED = new global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult(2, default(object[]));

	}
}
