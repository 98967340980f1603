namespace heat.rings
{
	/// <summary>
	/// Attached after each step of initialize: an error thrown inside that step's continuation goes to
	/// finishInitialization.
	/// </summary>
	public class RingsService_initialize_39__Fun_2 : global::haxe.lang.Function
	{
		public RingsService_initialize_39__Fun_2(global::haxe.lang.Function finishInitialization) : base(1, 0)
		{
			this.finishInitialization = finishInitialization;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (task.get_isFaulted())
			{
				this.finishInitialization.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function finishInitialization;
		
	}
}
