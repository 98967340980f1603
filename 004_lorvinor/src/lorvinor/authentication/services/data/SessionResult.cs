namespace lorvinor.authentication.services.data
{
	/// <summary>
	/// How a login or session refresh ended: SUCCESS with a session in place, or ERROR without one.
	/// </summary>
	public class SessionResult : global::haxe.lang.Enum
	{
		public SessionResult(int index) : base(index)
		{
		}


		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "ERROR"};

		public static readonly global::lorvinor.authentication.services.data.SessionResult SUCCESS = new global::lorvinor.authentication.services.data.SessionResult(0);

		public static readonly global::lorvinor.authentication.services.data.SessionResult ERROR = new global::lorvinor.authentication.services.data.SessionResult(1);

		public override string getTag()
		{
			return global::lorvinor.authentication.services.data.SessionResult.__hx_constructs[this.index];
		}

	}
}
