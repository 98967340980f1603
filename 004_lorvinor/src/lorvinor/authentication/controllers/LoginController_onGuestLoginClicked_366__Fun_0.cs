/*
 * Handles errors for the guest login click: it passes the error it receives, unchanged, to the
 * function held in _gthis and returns null.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The catch of onGuestLoginClicked: an error goes on to _gthis.
	/// </summary>
	public class LoginController_onGuestLoginClicked_366__Fun_0 : global::haxe.lang.Function
	{
		public LoginController_onGuestLoginClicked_366__Fun_0(global::haxe.lang.Function _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// A function, called with the error as its only argument.
		/// </summary>
		public global::haxe.lang.Function _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The float slot is used only when the dynamic slot holds Runtime.undefined.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this._gthis.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
