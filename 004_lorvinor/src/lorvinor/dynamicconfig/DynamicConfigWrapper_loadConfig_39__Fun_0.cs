namespace lorvinor.dynamicconfig
{
	/// <summary>
	/// Attached after the continuation of loadConfig: an error thrown inside that continuation goes
	/// to the catch.
	/// </summary>
	public class DynamicConfigWrapper_loadConfig_39__Fun_0 : global::haxe.lang.Function
	{
		public DynamicConfigWrapper_loadConfig_39__Fun_0(global::haxe.lang.Function reject) : base(1, 0)
		{
			this.reject = reject;
		}
		
		
		public global::haxe.lang.Function reject;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (task.get_isFaulted())
			{
				this.reject.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
	}
}
