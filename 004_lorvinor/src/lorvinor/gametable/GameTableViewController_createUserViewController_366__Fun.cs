/*
 * Takes the error caught while building the user's seat and passes it on unchanged to
 * throwException_546. It keeps no other state and returns null.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The catch of createUserViewController: an error goes to its end.
	/// </summary>
	public class GameTableViewController_createUserViewController_366__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_createUserViewController_366__Fun(global::haxe.lang.Function throwException_546) : base(1, 0)
		{
			this.throwException_546 = throwException_546;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The error comes from the object slot unless that slot holds the undefined marker; in
			// that case the double slot is boxed.
			object error = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			this.throwException_546.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function throwException_546;
		
	}
}
