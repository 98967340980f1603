namespace lorvinor.controllers
{
	/// <summary>
	/// The catch of onInitializeAsync: an error goes to its end.
	/// </summary>
	public class PreloaderController_onInitializeAsync_366__Fun : global::haxe.lang.Function
	{
		public PreloaderController_onInitializeAsync_366__Fun(global::haxe.lang.Function cont) : base(1, 0)
		{
			this.cont = cont;
		}
		
		
		public global::haxe.lang.Function cont;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.cont.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
