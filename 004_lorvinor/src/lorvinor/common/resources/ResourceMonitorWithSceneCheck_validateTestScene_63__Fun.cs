using System;
using haxe.lang;


namespace lorvinor.common.resources
{
	public class ResourceMonitorWithSceneCheck_validateTestScene_63__Fun : global::haxe.lang.Function
	{
		public    ResourceMonitorWithSceneCheck_validateTestScene_63__Fun(global::haxe.lang.Function f1, string a2, global::System.Type a11) : base(0, 0)
		{
			this.f1 = f1;
			this.a2 = a2;
			this.a11 = a11;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			// Each argument takes a numeric slot and an object slot; the 0.0 values are unused
			// because every value is passed as an object.
			return ((global::sydenor.common.ui.UIControl) (this.f1.__hx_invoke3_o(0.0, this.a11, 0.0, this.a2, 0.0, true)) );
		}
		
		public global::haxe.lang.Function f1;
		
		public string a2;
		
		public global::System.Type a11;
	}
}
