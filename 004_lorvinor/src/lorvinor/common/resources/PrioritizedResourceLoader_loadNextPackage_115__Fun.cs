/*
 * Adapts the resolver's one-argument completion callback to loadingCallback's three arguments.
 * loadNextPackage builds it with f as the bound method, a2 as packageName and a1 as rootDir.
 */
namespace lorvinor.common.resources{
	public class PrioritizedResourceLoader_loadNextPackage_115__Fun : haxe.lang.Function {
		
		public PrioritizedResourceLoader_loadNextPackage_115__Fun(haxe.lang.Function f, string a2, string a1) : base(1, 0) {
			this.f = f;
			this.a2 = a2;
			this.a1 = a1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The flag can arrive in either argument slot, and both paths convert it with
			// Runtime.toBool.
			bool isSuccess1 = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ( haxe.lang.Runtime.toBool(((object) (__fn_float1) )) ) : ( haxe.lang.Runtime.toBool(__fn_dyn1) ) );
			// Calls f(a1, a2, isSuccess), that is (rootDir, packageName, isSuccess), in the order
			// loadingCallback expects. It then returns null.
			this.f.__hx_invoke3_o(0.0, ((object) (this.a1) ), 0.0, ((object) (this.a2) ), 0.0, ((object) (isSuccess1) ));
			return default(object);
		}
		
		
		public haxe.lang.Function f;
		
		public string a2;
		
		public string a1;
		
	}
	
	
}
