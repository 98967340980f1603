namespace lorvinor.controllers
{
	/// <summary>
	/// The end of onDeepLinkClicked when it fails: the error goes to its shared end, and an error that
	/// end throws goes to the outer catch.
	/// </summary>
	public class RootController_onDeepLinkClicked_366__Fun : global::haxe.lang.Function
	{
		public RootController_onDeepLinkClicked_366__Fun(global::haxe.lang.Function handleErrorOnInit, global::haxe.lang.Function handleErrorOnLogin) : base(1, 0)
		{
			this.handleErrorOnInit = handleErrorOnInit;
			this.handleErrorOnLogin = handleErrorOnLogin;
		}
		
		
		public global::haxe.lang.Function handleErrorOnInit;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			try
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, error);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.handleErrorOnInit.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
