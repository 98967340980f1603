/*
 * An enum-like result whose case is its index. Case 0 (SUCCESS) and case 1 (ERROR) each carry one
 * parameter at position 0, and case 2 (CANCELLED) carries none. The order of names in
 * __hx_constructs must match these indices, because getTag reads the name by index.
 */
namespace lorvinor.authentication.services.data
{
	/// <summary>
	/// Outcome of the Telrania sign-in: SUCCESS carries the new session (with its token), ERROR the
	/// TelraniaAuthError, CANCELLED nothing.
	/// </summary>
	public class TelraniaAuthServiceResult : global::haxe.lang.ParamEnum
	{
		public TelraniaAuthServiceResult(int index, object[] @params) : base(index, @params)
		{
		}


		public static global::lorvinor.authentication.services.data.TelraniaAuthServiceResult SUCCESS(global::lorvinor.data.providers.TelraniaSession session)
		{
			return new global::lorvinor.authentication.services.data.TelraniaAuthServiceResult(0, new object[]{session});
		}


		public static global::lorvinor.authentication.services.data.TelraniaAuthServiceResult ERROR(global::lorvinor.authentication.services.data.TelraniaAuthError error)
		{
			return new global::lorvinor.authentication.services.data.TelraniaAuthServiceResult(1, new object[]{error});
		}


		public override string getTag()
		{
			// For example, index 1 gives "ERROR"; an index outside 0 to 2 would throw.
			return global::lorvinor.authentication.services.data.TelraniaAuthServiceResult.__hx_constructs[this.index];
		}


		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "ERROR", "CANCELLED"};

		/// <summary>
		/// CANCELLED is one shared instance with no parameters, unlike SUCCESS and ERROR, which
		/// build a new object on each call.
		/// </summary>
		public static readonly global::lorvinor.authentication.services.data.TelraniaAuthServiceResult CANCELLED = new global::lorvinor.authentication.services.data.TelraniaAuthServiceResult(2, default(object[]));

	}
}
