/*
 * Haxe function value used as a predicate over one ResourceMonitor. It returns true when that
 * monitor's assets are not ready, that is, the negation of get_assetsReady.
 */
namespace lorvinor.common.resources{
	public class CompositeResourceMonitor_get_assetsReady_113__Fun : haxe.lang.Function {
		public static lorvinor.common.resources.CompositeResourceMonitor_get_assetsReady_113__Fun __hx_current;
		
		public CompositeResourceMonitor_get_assetsReady_113__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives in the object slot or, when that slot holds undefined, in the
			// double slot. Both branches cast it to ResourceMonitor.
			lorvinor.common.resources.ResourceMonitor monitor = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ( ( lorvinor.common.resources.ResourceMonitor )(((object) (__fn_float1) )) ) : ( ( lorvinor.common.resources.ResourceMonitor )(__fn_dyn1) ) );
			return ! (((bool) (monitor.get_assetsReady() )) );
		}
		
		
	}
	
	
}
