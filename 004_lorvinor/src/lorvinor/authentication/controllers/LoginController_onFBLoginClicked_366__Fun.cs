namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The end of onFBLoginClicked when it fails: the error goes to its shared handler, and an error that
	/// handler throws goes to the catch.
	/// </summary>
	public class LoginController_onFBLoginClicked_366__Fun : global::haxe.lang.Function
	{
		public LoginController_onFBLoginClicked_366__Fun(global::haxe.lang.Function onError, global::haxe.lang.Function _gthis) : base(1, 0)
		{
			this.onError = onError;
			this._gthis = _gthis;
		}
		
		
		public global::haxe.lang.Function onError;
		
		public global::haxe.lang.Function _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			try
			{
				this._gthis.__hx_invoke1_o(0.0, error);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
