namespace lorvinor.messaging.initialization
{
	/// <summary>
	/// How the start of the server messaging went: the connect's result, or none when the game has
	/// no messaging service.
	/// </summary>
	public class MessagingInitializationResult : global::haxe.lang.HxObject
	{
		public MessagingInitializationResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MessagingInitializationResult(global::messaging.MessagingConnectResult connectResult)
		{
			global::lorvinor.messaging.initialization.MessagingInitializationResult.__hx_ctor_pf_messaging_initialization_MessagingInitializationResult(this, connectResult);
		}
		
		
		public static void __hx_ctor_pf_messaging_initialization_MessagingInitializationResult(global::lorvinor.messaging.initialization.MessagingInitializationResult __hx_this, global::messaging.MessagingConnectResult connectResult)
		{
			__hx_this.connectResult = connectResult;
		}
		
		
		public global::messaging.MessagingConnectResult connectResult;
		
		/// <summary>
		/// Whether the messaging is connected, so its listeners may start.
		/// </summary>
		public virtual bool get_isInitialized()
		{
			return ( ( this.connectResult != null ) && this.connectResult.get_isSuccessful() );
		}
		
		
	}
}
