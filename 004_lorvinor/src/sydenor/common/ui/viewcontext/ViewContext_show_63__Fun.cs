namespace sydenor.common.ui.viewcontext
{
	/// <summary>
	/// Ends a shown popup with the result it closed with.
	/// </summary>
	public class ViewContext_show_63__Fun<T> : global::haxe.lang.Function
	{
		public ViewContext_show_63__Fun(global::sydenor.common.ui.viewcontext.ShownPopup<T> shown) : base(1, 0)
		{
			this.shown = shown;
		}
		
		
		public global::sydenor.common.ui.viewcontext.ShownPopup<T> shown;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			this.shown.finish(((global::core.OperationResult<T>) (__fn_dyn1) ));
			return null;
		}
		
	}
}
