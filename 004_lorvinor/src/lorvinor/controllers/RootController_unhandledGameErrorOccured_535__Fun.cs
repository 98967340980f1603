namespace lorvinor.controllers
{
	/// <summary>
	/// The end of unhandledGameErrorOccured, which nobody awaits: an error that reached it is logged, since no caller
	/// would see it. It holds no state, so one instance is shared.
	/// </summary>
	public class RootController_unhandledGameErrorOccured_535__Fun : global::haxe.lang.Function
	{
		public RootController_unhandledGameErrorOccured_535__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			if (( ( error != null ) && ( error != global::haxe.lang.Runtime.undefined ) ))
			{
				global::lorvinor.log.PFLog.e("[RootController] unhandledGameErrorOccured failed.", error, null);
			}
			
			return null;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return null;
		}
		
		
		public static RootController_unhandledGameErrorOccured_535__Fun __hx_current;
		
	}
}
