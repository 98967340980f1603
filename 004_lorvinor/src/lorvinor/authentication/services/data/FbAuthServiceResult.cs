/*
 * Models the outcome of the social sign-in step as an enum value whose index selects the case.
 * Index 0 is CANCELED and carries no data. Index 1 is CONNECTED and holds the session at
 * params[0]. Index 2 is ERROR and holds a message.
 */
using haxe.lang;
using lorvinor.authentication.logic.data;

namespace lorvinor.authentication.services.data
{
	#line 1 "src/main/authentication/services/FacebookIdentityService.hx"
	public class FbAuthServiceResult : global::haxe.lang.ParamEnum {
		
		public FbAuthServiceResult(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static   global::lorvinor.authentication.services.data.FbAuthServiceResult CONNECTED(global::lorvinor.authentication.logic.data.FacebookSession session)
		{
			return new global::lorvinor.authentication.services.data.FbAuthServiceResult(1, new object[]{session});
		}
		
		
		public static   global::lorvinor.authentication.services.data.FbAuthServiceResult ERROR(string message)
		{
			return new global::lorvinor.authentication.services.data.FbAuthServiceResult(2, new object[]{message});
		}
		
		/// <summary>
		/// Looks the case name up by index, so the order of __hx_constructs must match the indices
		/// passed to the constructor.
		/// </summary>
		public override string getTag() { return __hx_constructs[this.index]; }
		
		public static readonly string[] __hx_constructs = new string[]{"CANCELED", "CONNECTED", "ERROR"};
		
		public static readonly  global::lorvinor.authentication.services.data.FbAuthServiceResult CANCELED = new global::lorvinor.authentication.services.data.FbAuthServiceResult(0, null);
		
	}
}
