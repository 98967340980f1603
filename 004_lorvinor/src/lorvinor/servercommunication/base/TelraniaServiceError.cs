namespace lorvinor.servercommunication.@base
{
	/// <summary>
	/// Sent with the TELRANIA_SERVICE_ERROR event: NETWORK_ERROR when the reply didn't come or
	/// couldn't be read (the response and the kind of failure), SERVICE_ERROR when the service
	/// answered with an error status (the response, the status code and its description).
	/// </summary>
	public class TelraniaServiceError : global::haxe.lang.ParamEnum
	{
		public TelraniaServiceError(int index, object[] @params) : base(index, @params)
		{
		}


		public static global::lorvinor.servercommunication.@base.TelraniaServiceError NETWORK_ERROR(global::lorvinor.servercommunication.PFResponseMessage response, string errorType)
		{
			return new global::lorvinor.servercommunication.@base.TelraniaServiceError(0, new object[]{response, errorType});
		}


		public static global::lorvinor.servercommunication.@base.TelraniaServiceError SERVICE_ERROR(global::lorvinor.servercommunication.PFResponseMessage response, int statusCode, string description)
		{
			return new global::lorvinor.servercommunication.@base.TelraniaServiceError(1, new object[]{response, statusCode, description});
		}


		public override string getTag()
		{
			return global::lorvinor.servercommunication.@base.TelraniaServiceError.__hx_constructs[this.index];
		}


		public static readonly string[] __hx_constructs = new string[]{"NETWORK_ERROR", "SERVICE_ERROR"};

	}
}
