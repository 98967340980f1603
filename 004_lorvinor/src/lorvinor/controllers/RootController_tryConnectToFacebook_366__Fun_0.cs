/*
 * Callback that forwards the error it receives to handleErrorOnInit unchanged and returns null.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The catch of tryConnectToFacebook: an error goes on to handleErrorOnInit.
	/// </summary>
	public class RootController_tryConnectToFacebook_366__Fun_0 : global::haxe.lang.Function
	{
		public RootController_tryConnectToFacebook_366__Fun_0(global::haxe.lang.Function handleErrorOnInit) : base(1, 0)
		{
			this.handleErrorOnInit = handleErrorOnInit;
		}
		
		
		public global::haxe.lang.Function handleErrorOnInit;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When the object slot holds Runtime.undefined, the double argument is boxed and
			// forwarded instead, with no unwrapping.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.handleErrorOnInit.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
