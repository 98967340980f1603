namespace lorvinor.gametable
{
	/// <summary>
	/// Attached after the continuation of onInitializeAsync: an error thrown inside it goes to the catch.
	/// </summary>
	public class GameTableViewController_onInitializeAsync_39__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_onInitializeAsync_39__Fun(global::haxe.lang.Function throwException) : base(1, 0)
		{
			this.throwException = throwException;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (task.get_isFaulted())
			{
				this.throwException.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function throwException;
		
	}
}
