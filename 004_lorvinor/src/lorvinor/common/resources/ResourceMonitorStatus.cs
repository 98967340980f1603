/*
 * Six-state enum for a resource monitor's progress: IDLE 0, LOADING 1, LOADING_FAILED 2,
 * VALIDATING 3, VALIDATION_FAILED 4, READY 5. Each state is a single shared static instance built
 * from its index. The composite predicates compare only index values, READY alone for loaded and 2
 * or 4 for failed. Renumbering a state would therefore change what those predicates report, and
 * the names array must stay in the same order for getTag.
 */
using System;

namespace lorvinor.common.resources{
	
	public class ResourceMonitorStatus : haxe.lang.Enum {
		
		static ResourceMonitorStatus() {
			// Entry i names the state with index i.
			global::lorvinor.common.resources.ResourceMonitorStatus.__hx_constructs = new string[]{"IDLE", "LOADING", "LOADING_FAILED", "VALIDATING", "VALIDATION_FAILED", "READY"};
		}
		
		
		public ResourceMonitorStatus(int index) : base(index) {
		}
		
		
		/// <summary>
		/// Looks up the name by index, so for example index 4 returns "VALIDATION_FAILED".
		/// </summary>
		public override string getTag() {
			return global::lorvinor.common.resources.ResourceMonitorStatus.__hx_constructs[index];
		}
		
		
		public static string[] __hx_constructs;
		
		public static readonly global::lorvinor.common.resources.ResourceMonitorStatus IDLE = new global::lorvinor.common.resources.ResourceMonitorStatus(0);
		
		public static readonly global::lorvinor.common.resources.ResourceMonitorStatus LOADING = new global::lorvinor.common.resources.ResourceMonitorStatus(1);
		
		public static readonly global::lorvinor.common.resources.ResourceMonitorStatus LOADING_FAILED = new global::lorvinor.common.resources.ResourceMonitorStatus(2);
		
		public static readonly global::lorvinor.common.resources.ResourceMonitorStatus VALIDATING = new global::lorvinor.common.resources.ResourceMonitorStatus(3);
		
		public static readonly global::lorvinor.common.resources.ResourceMonitorStatus VALIDATION_FAILED = new global::lorvinor.common.resources.ResourceMonitorStatus(4);
		
		public static readonly global::lorvinor.common.resources.ResourceMonitorStatus READY = new global::lorvinor.common.resources.ResourceMonitorStatus(5);
		
	}
	
	
}
