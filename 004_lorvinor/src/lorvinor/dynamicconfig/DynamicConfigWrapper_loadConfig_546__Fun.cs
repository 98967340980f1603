namespace lorvinor.dynamicconfig
{
	/// <summary>
	/// The final step of loadConfig when it fails: the returned task takes the error.
	/// </summary>
	public class DynamicConfigWrapper_loadConfig_546__Fun : global::haxe.lang.Function
	{
		public DynamicConfigWrapper_loadConfig_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs) : base(1, 0)
		{
			this.tcs = tcs;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object __arg = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			this.tcs.setError(__arg);
			return null;
		}
		
		
	}
}
