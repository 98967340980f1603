/*
 * Hands whatever was thrown straight to disconnectDone as its argument.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// The catch of onAppPaused: an error goes to its end.
	/// </summary>
	public class MessagingServiceBase_onAppPaused_366__Fun : global::haxe.lang.Function
	{
		public MessagingServiceBase_onAppPaused_366__Fun(global::haxe.lang.Function disconnectDone) : base(1, 0)
		{
			this.disconnectDone = disconnectDone;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The float argument is used only when the object slot is undefined.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.disconnectDone.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function disconnectDone;
		
	}
}
