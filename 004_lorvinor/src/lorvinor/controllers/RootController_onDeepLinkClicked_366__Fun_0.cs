/*
 * Error handler of onDeepLinkClicked that forwards whatever error it receives to
 * handleErrorOnLogin. A failure while handling a link clicked in the running game is therefore
 * routed like a login error.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The catch of onDeepLinkClicked: an error goes on to handleErrorOnLogin.
	/// </summary>
	public class RootController_onDeepLinkClicked_366__Fun_0 : global::haxe.lang.Function
	{
		public RootController_onDeepLinkClicked_366__Fun_0(global::haxe.lang.Function handleErrorOnLogin) : base(1, 0)
		{
			this.handleErrorOnLogin = handleErrorOnLogin;
		}
		
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When the dynamic argument is Runtime.undefined, the float argument is boxed and
			// forwarded as the error.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.handleErrorOnLogin.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
