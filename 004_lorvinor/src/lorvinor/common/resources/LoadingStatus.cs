/*
 * Two-state enum for the loader's progress. Loading (index 0) carries the package name as its
 * single parameter. Idle (index 1) is one shared instance with no parameters.
 */
namespace lorvinor.common.resources{
	public class LoadingStatus : haxe.lang.ParamEnum {
		
		static LoadingStatus() {
			global::lorvinor.common.resources.LoadingStatus.__hx_constructs = new string[]{"Loading", "Idle"};
		}
		
		
		public LoadingStatus(int index, object[] @params) : base(index, @params) {
		}
		
		
		/// <summary>
		/// Builds a new instance on each call. Callers therefore test index 0 instead of comparing
		/// references, and read the name from params[0].
		/// </summary>
		public static lorvinor.common.resources.LoadingStatus Loading(string packageName){
			return new global::lorvinor.common.resources.LoadingStatus(0, new object[]{((string) (packageName) )});
		}
		
		
		public override string getTag() {
			return global::lorvinor.common.resources.LoadingStatus.__hx_constructs[index];
		}
		
		
		public static string[] __hx_constructs;
		
		public static readonly global::lorvinor.common.resources.LoadingStatus Idle = new global::lorvinor.common.resources.LoadingStatus(1, null);
		
	}
	
	
}
