/*
 * Passes each error it receives, unchanged, to the captured onError and returns null whatever
 * onError returns.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The catch of getTableWithMinBuyIn: an error goes on to onError.
	/// </summary>
	public class RootController_getTableWithMinBuyIn_366__Fun : global::haxe.lang.Function
	{
		public RootController_getTableWithMinBuyIn_366__Fun(global::haxe.lang.Function onError) : base(1, 0)
		{
			this.onError = onError;
		}
		
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// 0.0 only fills the double slot. Because the object slot holds the error rather than
			// undefined, onError reads the error from it.
			this.onError.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
