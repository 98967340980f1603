namespace lorvinor.messaging.relogin
{
	/// <summary>
	/// Sorts a failed connect attempt: the server refusing the session as unauthorized (its ERROR
	/// says so) is a MessagingUnauthorizedException left to the messaging service, which logs in
	/// again (or waits) before the next attempt; any other failure is only retried.
	/// </summary>
	public class UnauthorizedErrorRecognizer : global::haxe.lang.HxObject, global::messaging.IErrorRecognizer, global::hxautofac.IInjectable
	{
		public UnauthorizedErrorRecognizer(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UnauthorizedErrorRecognizer()
		{
			global::lorvinor.messaging.relogin.UnauthorizedErrorRecognizer.__hx_ctor_lorvinor_messaging_relogin_UnauthorizedErrorRecognizer(this);
		}
		
		
		public static void __hx_ctor_lorvinor_messaging_relogin_UnauthorizedErrorRecognizer(global::lorvinor.messaging.relogin.UnauthorizedErrorRecognizer __hx_this)
		{
		}
		
		
		public virtual global::messaging.CategorizeResult categorize(global::messaging.MessagingException messagingException)
		{
			if (( ( messagingException.message != null ) && ( messagingException.message.ToLowerInvariant().IndexOf("unauthorized") >= 0 ) ))
			{
				return new global::messaging.CategorizeResult(new global::lorvinor.messaging.relogin.MessagingUnauthorizedException(messagingException.message, messagingException), true);
			}
			
			return new global::messaging.CategorizeResult(messagingException, false);
		}
		
		
	}
}
