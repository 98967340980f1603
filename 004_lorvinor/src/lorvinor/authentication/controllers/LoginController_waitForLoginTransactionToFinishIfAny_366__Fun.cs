/*
 * Forwards the single value it receives unchanged to onAborted as the error and returns null.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The catch of waitForLoginTransactionToFinishIfAny: an error goes on to onAborted.
	/// </summary>
	public class LoginController_waitForLoginTransactionToFinishIfAny_366__Fun : global::haxe.lang.Function
	{
		public LoginController_waitForLoginTransactionToFinishIfAny_366__Fun(global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this.onAborted = onAborted;
		}
		
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// If the object slot is Runtime.undefined, the value came in the double slot, so that
			// double is boxed and forwarded.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.onAborted.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
