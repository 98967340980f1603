/*
 * Haxe function value used as a predicate over one ResourceMonitor. It returns true when the
 * monitor's status is either failure state. It compares enum indexes, not instances.
 */
namespace lorvinor.common.resources{
	public class CompositeResourceMonitor_get_packagesFailed_88__Fun : haxe.lang.Function {
		public static lorvinor.common.resources.CompositeResourceMonitor_get_packagesFailed_88__Fun __hx_current;
		
		public CompositeResourceMonitor_get_packagesFailed_88__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			lorvinor.common.resources.ResourceMonitor monitor = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ( ( lorvinor.common.resources.ResourceMonitor )(((object) (__fn_float1) )) ) : ( ( lorvinor.common.resources.ResourceMonitor )(__fn_dyn1) ) );
			lorvinor.common.resources.ResourceMonitorStatus status = monitor.status;
			int index = status.index;
			// True only for index 2 (LOADING_FAILED) or index 4 (VALIDATION_FAILED). For example,
			// VALIDATING (index 3) or READY (index 5) gives false.
			return ( index == lorvinor.common.resources.ResourceMonitorStatus.LOADING_FAILED.index || index == lorvinor.common.resources.ResourceMonitorStatus.VALIDATION_FAILED.index );
		}
		
		
	}
	
	
}
