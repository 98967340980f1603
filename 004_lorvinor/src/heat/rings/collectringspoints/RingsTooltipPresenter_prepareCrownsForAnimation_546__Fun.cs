namespace heat.rings.collectringspoints
{
	/// <summary>
	/// The end of prepareCrownsForAnimation when a crown cannot be made: the task takes the error.
	/// </summary>
	public class RingsTooltipPresenter_prepareCrownsForAnimation_546__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_prepareCrownsForAnimation_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> completionSource) : base(1, 0)
		{
			this.completionSource = completionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.completionSource.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> completionSource;
		
	}
}
