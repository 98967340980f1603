namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Attached after a crown's continuation: an error thrown inside it goes to the catch.
	/// </summary>
	public class RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun_1 : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun_1(global::haxe.lang.Function fail) : base(1, 0)
		{
			this.fail = fail;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (task.get_isFaulted())
			{
				this.fail.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function fail;
		
	}
}
