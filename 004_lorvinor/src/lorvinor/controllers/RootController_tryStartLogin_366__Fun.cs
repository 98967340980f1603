namespace lorvinor.controllers
{
	/// <summary>
	/// The end of tryStartLogin when it fails: the error goes to its shared end, and an error that
	/// end throws goes to the outer catch.
	/// </summary>
	public class RootController_tryStartLogin_366__Fun : global::haxe.lang.Function
	{
		public RootController_tryStartLogin_366__Fun(global::haxe.lang.Function handleErrorOnInit3, global::haxe.lang.Function handleErrorOnInit) : base(1, 0)
		{
			this.handleErrorOnInit3 = handleErrorOnInit3;
			this.handleErrorOnInit = handleErrorOnInit;
		}
		
		
		public global::haxe.lang.Function handleErrorOnInit3;
		
		public global::haxe.lang.Function handleErrorOnInit;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			try
			{
				this.handleErrorOnInit.__hx_invoke1_o(0.0, error);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.handleErrorOnInit3.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
