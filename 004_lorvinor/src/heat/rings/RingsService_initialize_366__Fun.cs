namespace heat.rings
{
	/// <summary>
	/// The catch of initialize: an error goes to its end; null, when every step has run, ends it there.
	/// </summary>
	public class RingsService_initialize_366__Fun : global::haxe.lang.Function
	{
		public RingsService_initialize_366__Fun(global::haxe.lang.Function onInitializeError) : base(1, 0)
		{
			this.onInitializeError = onInitializeError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			if (error != null)
			{
				this.onInitializeError.__hx_invoke1_o(0.0, error);
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function onInitializeError;
		
	}
}
