namespace heat.rings
{
	/// <summary>
	/// The end of initialize, which nobody awaits: an error that reached it is logged, since no caller
	/// would see it. A null error means the session started.
	/// </summary>
	public class RingsService_initialize_535__Fun : global::haxe.lang.Function
	{
		public RingsService_initialize_535__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			if (( ( error != null ) && ( error != global::haxe.lang.Runtime.undefined ) ))
			{
				global::lorvinor.log.PFLog.e("[RingsService] Initialize failed.", error, null);
			}
			
			return null;
		}
		
		
	}
}
