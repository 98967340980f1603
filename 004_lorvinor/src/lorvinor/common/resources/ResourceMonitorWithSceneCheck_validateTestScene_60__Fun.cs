/*
 * A zero-argument function that stores a factory function and a scene type. When invoked, it calls
 * the factory with that type and returns the result cast to UIControl.
 */
using System;
using haxe.lang;


namespace lorvinor.common.resources
{
	public class ResourceMonitorWithSceneCheck_validateTestScene_60__Fun : global::haxe.lang.Function
	{
		public    ResourceMonitorWithSceneCheck_validateTestScene_60__Fun(global::haxe.lang.Function f, global::System.Type a1) : base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			// The 0.0 fills the unused numeric slot for the argument, because the type is passed
			// in the object slot.
			return ((global::sydenor.common.ui.UIControl) (this.f.__hx_invoke1_o(0.0, this.a1)) );
		}
		
		public global::haxe.lang.Function f;
		
		public global::System.Type a1;
	}
}
