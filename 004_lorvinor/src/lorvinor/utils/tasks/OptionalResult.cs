namespace lorvinor.utils.tasks
{
	/// <summary>
	/// A result that may be empty as a normal outcome: Some with the value, or None.
	/// </summary>
	public class OptionalResult : global::haxe.lang.ParamEnum
	{
		public OptionalResult(int index, object[] @params) : base(index, @params)
		{
		}


		public static global::lorvinor.utils.tasks.OptionalResult Some(object value)
		{
			return new global::lorvinor.utils.tasks.OptionalResult(0, new object[]{value});
		}


		public override string getTag()
		{
			return global::lorvinor.utils.tasks.OptionalResult.__hx_constructs[this.index];
		}


		public static readonly string[] __hx_constructs = new string[]{"Some", "None"};

		public static readonly global::lorvinor.utils.tasks.OptionalResult None = new global::lorvinor.utils.tasks.OptionalResult(1, default(object[]));

	}
}
