/*
 * Haxe function value used as a predicate over one ResourceMonitor. It returns true only when the
 * status index equals READY's index.
 */
namespace lorvinor.common.resources{
	public class CompositeResourceMonitor_get_packagesLoaded_73__Fun : haxe.lang.Function {
		public static lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoaded_73__Fun __hx_current;
		
		public CompositeResourceMonitor_get_packagesLoaded_73__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			lorvinor.common.resources.ResourceMonitor monitor = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ( ( lorvinor.common.resources.ResourceMonitor )(((object) (__fn_float1) )) ) : ( ( lorvinor.common.resources.ResourceMonitor )(__fn_dyn1) ) );
			lorvinor.common.resources.ResourceMonitorStatus status = monitor.status;
			// Only index 5 passes, so IDLE, LOADING, VALIDATING and both failure states all yield
			// false.
			return ( status.index == lorvinor.common.resources.ResourceMonitorStatus.READY.index );
		}
		
		
	}
	
	
}
