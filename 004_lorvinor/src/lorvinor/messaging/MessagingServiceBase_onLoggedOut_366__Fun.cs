/*
 * Hands whatever was thrown straight to reconnectAfterDisconnectDone as its argument.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// The catch of onLoggedOut: an error goes to its end.
	/// </summary>
	public class MessagingServiceBase_onLoggedOut_366__Fun : global::haxe.lang.Function
	{
		public MessagingServiceBase_onLoggedOut_366__Fun(global::haxe.lang.Function reconnectAfterDisconnectDone) : base(1, 0)
		{
			this.reconnectAfterDisconnectDone = reconnectAfterDisconnectDone;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The float argument is used only when the object slot is undefined.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.reconnectAfterDisconnectDone.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function reconnectAfterDisconnectDone;
		
	}
}
