namespace heat.rings
{
	/// <summary>
	/// Attached after the continuation of updateFeatureState: an error thrown inside it goes to the catch.
	/// </summary>
	public class RingsService_updateFeatureState_39__Fun : global::haxe.lang.Function
	{
		public RingsService_updateFeatureState_39__Fun(global::haxe.lang.Function onInternalError) : base(1, 0)
		{
			this.onInternalError = onInternalError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (task.get_isFaulted())
			{
				this.onInternalError.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function onInternalError;
		
	}
}
