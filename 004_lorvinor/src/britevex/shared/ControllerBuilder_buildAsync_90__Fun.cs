namespace britevex.shared
{
	/// <summary>
	/// Gives the built controller once it is initialized.
	/// </summary>
	public class ControllerBuilder_buildAsync_90__Fun<T> : global::haxe.lang.Function
	{
		public ControllerBuilder_buildAsync_90__Fun(T controller) : base(1, 0)
		{
			this.controller = controller;
		}
		
		
		public T controller;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			return this.controller;
		}
		
	}
}
