namespace heat.rings
{
	/// <summary>
	/// The handler the messenger calls with each ring.event message: it hands the message to onMessage,
	/// and an error thrown there to onMessageError, so the messenger always gets a Task<bool> back.
	/// </summary>
	public class RingsService_initializeMessaging_327__Fun : global::haxe.lang.Function
	{
		public RingsService_initializeMessaging_327__Fun(global::haxe.lang.Function onMessage, global::haxe.lang.Function onMessageError) : base(1, 0)
		{
			this.onMessage = onMessage;
			this.onMessageError = onMessageError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::messaging.Message<global::heat.rings.updates.RingsUpdateMessagesDto> message = ((global::messaging.Message<global::heat.rings.updates.RingsUpdateMessagesDto>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			try
			{
				return this.onMessage.__hx_invoke1_o(0.0, message);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object errorObject = ( (ex is global::haxe.lang.HaxeException) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : ((object) (ex) ) );
				return this.onMessageError.__hx_invoke1_o(0.0, errorObject);
			}
		}
		
		
		public global::haxe.lang.Function onMessage;
		
		public global::haxe.lang.Function onMessageError;
		
	}
}
