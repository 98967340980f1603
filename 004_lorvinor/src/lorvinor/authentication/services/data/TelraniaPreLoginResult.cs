/*
 * Models the outcome of the pre-login check as an enum value. SUCCESS is one shared instance at
 * index 0, while each ERROR call builds a new instance at index 1, so only SUCCESS can be compared
 * by reference.
 */
using haxe.lang;
using lorvinor.authentication.services.data;

namespace lorvinor.authentication.services.data
{
	#line 1 "src/main/authentication/services/TelraniaAuthPreLoginService.hx"
	/// <summary>
	/// Outcome of the pre-login check; only ERROR carries data, the TelraniaAuthError at params[0].
	/// </summary>
	public class TelraniaPreLoginResult : global::haxe.lang.ParamEnum {
		
		public TelraniaPreLoginResult(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static   global::lorvinor.authentication.services.data.TelraniaPreLoginResult ERROR(global::lorvinor.authentication.services.data.TelraniaAuthError error)
		{
			return new global::lorvinor.authentication.services.data.TelraniaPreLoginResult(1, new object[]{error});
		}
		
		public override string getTag() { return __hx_constructs[this.index]; }
		
		/// <summary>
		/// getTag indexes this array, so its order must match the indices used by SUCCESS and
		/// ERROR.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "ERROR"};
		
		public static readonly  global::lorvinor.authentication.services.data.TelraniaPreLoginResult SUCCESS = new global::lorvinor.authentication.services.data.TelraniaPreLoginResult(0, null);
		
	}
}
