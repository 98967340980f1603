namespace lorvinor.dynamicconfig
{
	/// <summary>
	/// The catch of loadConfig: an error that nothing in it handled goes to the final step.
	/// </summary>
	public class DynamicConfigWrapper_loadConfig_366__Fun : global::haxe.lang.Function
	{
		public DynamicConfigWrapper_loadConfig_366__Fun(global::haxe.lang.Function resolve) : base(1, 0)
		{
			this.resolve = resolve;
		}
		
		
		public global::haxe.lang.Function resolve;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object __arg = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			this.resolve.__hx_invoke1_o(0.0, __arg);
			return null;
		}
		
		
	}
}
