/*
 * Represents the outcome of a server call as an indexed enum value from the haxe.lang runtime: the
 * index picks the case and a parameter array carries its data. SUCCESS, SERVICE_ERROR,
 * NETWORK_ERROR and MALFORMED_RESPONSE_ERROR are built by factory methods, and each call creates a
 * new value. SESSION_EXPIRED, SESSION_INVALID and CANCELLED are shared static instances with no
 * parameters. getTag turns the index back into the case name.
 */
using haxe.lang;
using System.Runtime.CompilerServices;


namespace lorvinor.servercommunication.@base.data{
	#pragma warning disable 109, 114, 219, 429, 168, 162
public class CommunicatorResult : global::haxe.lang.ParamEnum {
		
		public CommunicatorResult(int index, object[] @params) : base(index, @params) {
		}
		
		
		/// <summary>
		/// Index 0; the result is boxed into a one-element parameter array.
		/// </summary>
		public static global::lorvinor.servercommunication.@base.data.CommunicatorResult SUCCESS(object result){
			global::lorvinor.servercommunication.@base.data.CommunicatorResult __temp_result3760 = default(global::lorvinor.servercommunication.@base.data.CommunicatorResult);
			{
				__temp_result3760 = new global::lorvinor.servercommunication.@base.data.CommunicatorResult(((int) (0) ), new object[]{((object) (result) )});
			}
			
			return __temp_result3760;
		}
		
		
		/// <summary>
		/// Index 1 with parameters [statusCode, description]. For example, SERVICE_ERROR(7, "x")
		/// gives index 1, params [7, "x"] and tag SERVICE_ERROR.
		/// </summary>
		public static global::lorvinor.servercommunication.@base.data.CommunicatorResult SERVICE_ERROR(int statusCode, string description){
			global::lorvinor.servercommunication.@base.data.CommunicatorResult __temp_result3761 = default(global::lorvinor.servercommunication.@base.data.CommunicatorResult);
			{
				__temp_result3761 = new global::lorvinor.servercommunication.@base.data.CommunicatorResult(((int) (1) ), new object[]{((object) (statusCode) ), ((object) (description) )});
			}
			
			return __temp_result3761;
		}
		
		
		/// <summary>
		/// Index 2, with the same two-parameter shape as SERVICE_ERROR.
		/// </summary>
		public static global::lorvinor.servercommunication.@base.data.CommunicatorResult NETWORK_ERROR(int networkStatusCode, string description){
			global::lorvinor.servercommunication.@base.data.CommunicatorResult __temp_result3762 = default(global::lorvinor.servercommunication.@base.data.CommunicatorResult);
			{
				__temp_result3762 = new global::lorvinor.servercommunication.@base.data.CommunicatorResult(((int) (2) ), new object[]{((object) (networkStatusCode) ), ((object) (description) )});
			}
			
			return __temp_result3762;
		}
		
		
		/// <summary>
		/// Index 3, carrying only the status code.
		/// </summary>
		public static global::lorvinor.servercommunication.@base.data.CommunicatorResult MALFORMED_RESPONSE_ERROR(int statusCode){
			global::lorvinor.servercommunication.@base.data.CommunicatorResult __temp_result3763 = default(global::lorvinor.servercommunication.@base.data.CommunicatorResult);
			{
				__temp_result3763 = new global::lorvinor.servercommunication.@base.data.CommunicatorResult(((int) (3) ), new object[]{((object) (statusCode) )});
			}
			
			return __temp_result3763;
		}
		
		
		public override string getTag(){
			unchecked {
				// Relies on __hx_constructs listing the names in index order. An index outside 0
				// to 6 would throw IndexOutOfRangeException.
				return global::lorvinor.servercommunication.@base.data.CommunicatorResult.__hx_constructs[this.index];
			}
		}
		
		
		/// <summary>
		/// Each position in this array must match the index used by a factory or static instance;
		/// reordering it changes every tag.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "SERVICE_ERROR", "NETWORK_ERROR", "MALFORMED_RESPONSE_ERROR", "SESSION_EXPIRED", "SESSION_INVALID", "CANCELLED"};
		
		/// <summary>
		/// Parameterless cases pass a null parameter array and are single shared objects.
		/// </summary>
		public static readonly global::lorvinor.servercommunication.@base.data.CommunicatorResult SESSION_EXPIRED = new global::lorvinor.servercommunication.@base.data.CommunicatorResult(4, default(object[]));
		
		public static readonly global::lorvinor.servercommunication.@base.data.CommunicatorResult SESSION_INVALID = new global::lorvinor.servercommunication.@base.data.CommunicatorResult(5, default(object[]));
		
		public static readonly global::lorvinor.servercommunication.@base.data.CommunicatorResult CANCELLED = new global::lorvinor.servercommunication.@base.data.CommunicatorResult(6, default(object[]));
	}
}
