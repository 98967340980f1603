/*
 * Models the outcome of a profile merge as an enum value. SUCCESS at index 0 and NOT_STARTED at
 * index 1 are shared instances with no data. ERROR at index 2 holds a TelraniaAuthError at
 * params[0] and a step string at params[1].
 */
using haxe.lang;
using lorvinor.authentication.services.data;

namespace lorvinor.authentication.services.data
{
	#line 1 "src/main/authentication/services/MergeService.hx"
	public class MergeServiceResult : global::haxe.lang.ParamEnum {
		
		public MergeServiceResult(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static   MergeServiceResult ERROR(global::lorvinor.authentication.services.data.TelraniaAuthError message, string step)
		{
			return new global::lorvinor.authentication.services.data.MergeServiceResult(2, new object[]{message, step});
		}
		
		public override string getTag() { return __hx_constructs[this.index]; }
		
		/// <summary>
		/// getTag reads names from this array by index, so reordering it changes the tag of every
		/// case.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "NOT_STARTED", "ERROR"};
		
		public static readonly  global::lorvinor.authentication.services.data.MergeServiceResult SUCCESS = new global::lorvinor.authentication.services.data.MergeServiceResult(0, null);
		
		public static readonly  global::lorvinor.authentication.services.data.MergeServiceResult NOT_STARTED = new global::lorvinor.authentication.services.data.MergeServiceResult(1, null);
		
	}
}
