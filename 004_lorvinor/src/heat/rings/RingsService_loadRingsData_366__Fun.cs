namespace heat.rings
{
	/// <summary>
	/// The catch of loadRingsData: an error goes on to its final step.
	/// </summary>
	public class RingsService_loadRingsData_366__Fun : global::haxe.lang.Function
	{
		public RingsService_loadRingsData_366__Fun(global::haxe.lang.Function onInternalDone) : base(1, 0)
		{
			this.onInternalDone = onInternalDone;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.onInternalDone.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function onInternalDone;
		
	}
}
