/*
 * A zero-argument callback that does nothing and returns null. removePackage passes one shared
 * instance, held in __hx_current, as the unload completion.
 */
namespace lorvinor.common.resources{
	public class PrioritizedResourceLoader_removePackage_77__Fun : haxe.lang.Function {
		public static lorvinor.common.resources.PrioritizedResourceLoader_removePackage_77__Fun __hx_current;
		
		public PrioritizedResourceLoader_removePackage_77__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return default(object);
		}
		
		
	}
	
	
}
